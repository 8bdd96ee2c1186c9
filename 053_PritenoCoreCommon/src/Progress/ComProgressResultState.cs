/*
 * Outcome of a progress step: success, warning, failure or still running.
 */
namespace Priteno.Core.Common.Progress;

public enum ComProgressResultState
{
    Success = 0,
    Warning = 1,
    Failure = 2,
    InProgress = 3
}
