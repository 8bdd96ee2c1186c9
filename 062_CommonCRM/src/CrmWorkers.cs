/*
 * Two scheduled workers share one pattern: each runs the base DoWork, builds a helper from the
 * worker's context, subscribes a handler that writes the helper's event messages to the info log,
 * then starts the helper. Any exception is written to the error log and swallowed, so DoWork
 * returns Success = true whether or not the run failed.
 */
using Common.Core.Attributes;
using Common.CRM.AutoWorkers;
using Common.CRM.Events;
using Meltalix.Business.Worker;
using Meltalix.DB;
using System;

namespace Common.CRM
{
    [Worker("Meltalix Main")]
    public class MeltalixMainWorker : WorkerCore, IWorker
    {
        public override WorkerResult DoWork()
        {
            var wr = new WorkerResult();
            try
            {
                base.DoWork();
                var uclWorker = new UslugiCykliczneWorker(this.context);
                // The handler is attached before CreateUslugi runs, so messages raised during the
                // run reach the log.
                uclWorker.UslugiCykliczneEvent += UslugiCykliczneWorker_UslugiCykliczneEvent;
                uclWorker.CreateUslugi();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            // This is set after the catch, so a failed run also reports success to the caller.
            wr.Success = true;
            return wr;
        }

        private void UslugiCykliczneWorker_UslugiCykliczneEvent(UslugiCykliczneEvent e)
        {
            Log.Info(e.Msg);
        }
    }

    [Worker("EOD Raporty")]
    public class EODReportWorker : WorkerCore, IWorker
    {
        public override WorkerResult DoWork()
        {
            var wr = new WorkerResult();
            try
            {
                base.DoWork();
                var reportSender = new Helpers.EODReportSender(this.context, base.context.MailSetting);
                // Attached before SendMails so that per-mail messages raised while sending are
                // logged.
                reportSender.SendMailsEvent += ReportSender_SendMailsEvent;
                reportSender.SendMails();
            }
            catch (Exception ex)
            {

                Log.Error(ex);
            }
            wr.Success = true;
            return wr;
        }

        private void ReportSender_SendMailsEvent(EODReportEvent e)
        {
            Log.Info(e.Msg);
        }



    }

}
