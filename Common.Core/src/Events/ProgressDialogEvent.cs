namespace Common.Core.Events
{
    public delegate void ProgressDialogEventHandler(ProgressDialogEvent e);

    /// <summary>
    /// A progress message of a task, for a caller that runs it without a dialog (e.g. a worker
    /// writing it to its log).
    /// </summary>
    public class ProgressDialogEvent
    {
        public ProgressDialogEvent(string message)
        {
            Message = message;
        }

        public string Message { get; }
    }
}
