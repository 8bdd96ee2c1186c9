/*
 * Base for OCR workers. It holds the NHibernate session and the company configuration loaded at
 * construction, and raises progress and message events for subscribers. Subclasses override
 * ExecuteOCR, which does nothing here.
 */
using Common.Settings;
using DalreFen.Logic.Events;
using System;

namespace DalreFen.Logic.Workers
{
    public class WorkerCore
    {

        protected readonly NHibernate.ISession session;
        protected readonly CompanyConfig firm_config;
        protected readonly string files_ext;
        public WorkerCore(NHibernate.ISession session)
        {
            this.session = session;
            firm_config = FirmaConfig.LoadFirmConfiguration();
            // Same patterns as FileMakerCore.files_ext.
            files_ext = "*.pdf|*.jpg|*.jpeg|*.tif|*.tiff|*.bmp|*.png";
        }

        public event OcrProgressEventHandler ProgressOcrEvent;
        public event OcrWorkerEventHandler WorkerEvent;

        /// <summary>
        /// Unlike FileMakerCore.AddEvent, this method takes the message before the client name.
        /// </summary>
        protected void AddEvent(string msg, string klientName, int i, int all, Exception exc = null)
        {
            var e1 = new OcrProgressEvent(klientName, i, all, msg) { Exception = exc };
            ProgressOcrEvent?.Invoke(this, e1);
        }

        protected void AddWorkerEvent(string msg, string klientName, Exception exc = null)
        {
            var e1 = new OcrWorkerEvent(msg, klientName, exc);
            WorkerEvent?.Invoke(this, e1);
        }


        public virtual void ExecuteOCR() { }
    }
}
