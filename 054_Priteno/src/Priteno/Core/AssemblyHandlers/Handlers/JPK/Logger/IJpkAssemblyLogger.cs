/*
 * Collects messages tagged with an event type into a result, alongside a flag for requesting a
 * stop.
 */
using Priteno.Results;

namespace Priteno.Core.AssemblyHandlers.Handlers.JPK.Logger
{
    public interface IJpkAssemblyLogger
    {
        void Append(int eventType, string message);

        PritenoResult GetResult();

        bool StopRequested { get; set; }
    }

    public enum JpkAssemblyLoggerEventType
    {
        Group = 1,
        Info,
        Warning,
        Error
    }
}
