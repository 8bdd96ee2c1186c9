using Common.SimpleLogger;
using NHibernate;

namespace Meltalix.Business.Worker
{
    /// <summary>
    /// A background job run by the scheduler: Init gives it the program's state, Start runs it.
    /// </summary>
    public interface IWorker
    {
        ISession Session { get; }
        Logger Log { get; }
        string WorkerName { get; }
        string Error { get; }
        void Init(ContextApp context, ISession session, bool autoRun, int idWorker, string workerName, string connectionName);
        void AddDBLog();
        event WorkerEventHandler WorkerEvent;
        WorkerResult Start();
    }

    public delegate void WorkerEventHandler(object sender, WorkerEventArgs e);

    /// <summary>
    /// Start and end of a run; Exception is set when the run failed.
    /// </summary>
    public class WorkerEventArgs : System.EventArgs
    {
        public WorkerEventArgs(string workerName, string msg, bool finished, System.Exception exception = null)
        {
            WorkerName = workerName;
            Msg = msg;
            Finished = finished;
            Exception = exception;
        }

        public string WorkerName { get; private set; }
        public string Msg { get; private set; }
        public bool Finished { get; private set; }
        public System.Exception Exception { get; private set; }
    }

    /// <summary>
    /// One line of a worker's report, mailed to the user responsible for the client.
    /// </summary>
    public class WorkerInfoReport
    {
        public Meltalix.DB.Model.Users User { get; set; }
        public Meltalix.DB.Model.Kontrahenci Klient { get; set; }
        public string Message { get; set; } = string.Empty;
    }
}
