/*
 * Carries a single Success flag that reports whether an operation succeeded.
 */
namespace Meltalix.Business.Worker
{
    public class WorkerResult
    {
        public bool Success { get; set; }
    }
}
