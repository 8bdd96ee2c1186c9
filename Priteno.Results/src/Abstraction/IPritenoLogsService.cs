using Priteno.Results.Messages;

namespace Priteno.Results.Abstraction
{
    /// <summary>
    /// Collects the messages of one unit of work.
    /// </summary>
    public interface IPritenoLogsService
    {
        void Add(PritenoResultMessageBase pritenoResultResultMessageBase);

        void Add(PritenoLogs pritenoResult);

        /// <summary>
        /// Adds only the messages whose text is not held yet.
        /// </summary>
        void AddWithDeduplication(PritenoLogs pritenoResult);

        PritenoLogs With(PritenoResultMessageBase pritenoResultResultMessageBase);

        PritenoLogs GetLogs();
    }
}
