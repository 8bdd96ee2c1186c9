/*
 * Advises a COM object for progress and returns the helper whose disposal ends that advising.
 */
namespace Priteno.Core.Abstractions.Progress;

public interface IProgressService
{
    ProgressAdvisingHelper AdviseComObject(object comObject);
}
