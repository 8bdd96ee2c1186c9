namespace Common.Core.Interfaces
{
    /// <summary>
    /// A dialog that shows the progress and the log lines of a task.
    /// </summary>
    public interface ILoggerDialog
    {
        void SetMaxValue(int max);

        void EndTask();
    }
}
