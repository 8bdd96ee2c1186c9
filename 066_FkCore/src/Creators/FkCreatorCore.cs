/*
 * Generic base for creators that build items of type V for a program of type T. It holds the
 * program, the app context, a daily file logger and the result properties IdFk, Error, ErrorSource
 * and ReturnObject. Create and CreateItem throw NotImplementedException here, so subclasses must
 * override them. Progress messages reach subscribers through AddEvent, which raises CreatorEvent.
 */
using Common.SimpleLogger;
using Meltalix.App;
using Meltalix.Data.Events;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using System;
using System.IO;
using System.Threading.Tasks;

namespace Fk.Core.Creators
{
    public class FkCreatorCore<T, V>
        where T : IProgramFKClass
        where V : class
    {
        #region logs
        public event CreatorEventHandler CreatorEvent;
        protected Logger logger;
        protected IContextApp context;

        private void InitLogs()
        {
            string dirLogs = Path.Combine(MobConstants.PROGRAM_DATA_USER_DIR, "meltalix_logs", "creators");
            Directory.CreateDirectory(dirLogs);
            // The file name carries today's date as day_month_year, so each calendar day writes to
            // its own log file in the creators folder.
            logger = new Logger(dirLogs, $@"log_{DateTime.Today:dd_MM_yyyy}.txt");
        }

        protected virtual void OnCreatorEvent(CreatorEvent e)
        {
            CreatorEvent?.Invoke(this, e);

        }

        #endregion

        public string IdFk { get; protected set; } = string.Empty;
        public string Error { get; protected set; } = string.Empty;
        public string ErrorSource { get; protected set; } = string.Empty;

        /// <summary>
        /// Casts the stored program to T, so it throws InvalidCastException when the constructor
        /// received a program that is not a T.
        /// </summary>
        protected T ProgramFK => (T)Program;

        public FkCreatorCore(IProgramFKClass program, IContextApp context)
        {
            Program = program;
            InitLogs();
            this.context = context;
        }

        public IProgramFKClass Program { get; protected set; } = null;




        protected void AddEvent(string msg)
        {
            var eve = new CreatorEvent(msg);
            OnCreatorEvent(eve);
        }

        protected string ErrorText(Exception ex)
        {
            return ex.Message;
        }

        public virtual bool Create(IAddedObject add_object)
        {
            throw new NotImplementedException();
        }

        public bool CreateAsync(IAddedObject add_object)
        {
            Task<bool> task = Task.Run(() =>
            {
                return Create(add_object);
            });
            // Wait blocks the caller until Create finishes on the pool thread, so this call
            // returns synchronously, and an exception from Create comes out wrapped in an
            // AggregateException.
            task.Wait();
            return task.Result;
        }

        public object ReturnObject { get; protected set; }

        public virtual bool CreateItem<IRejestrVat>(IRejestrVat item)
        {
            throw new NotImplementedException();
        }


    }
}
