/*
 * Creates a progress-advising helper for each COM object, passing it the progress sink and log
 * service this service was constructed with.
 */
using Priteno.Core.Abstractions.Progress;
using Priteno.Results.Abstraction;

namespace Priteno.Core.Common.Progress;

public class ProgressService : IProgressService
{
    private readonly IComProgress _comProgress;
    private readonly IPritenoLogsService _pritenoLogsService;

    public ProgressService(IComProgress comProgress, IPritenoLogsService pritenoLogsService)
    {
        _pritenoLogsService = pritenoLogsService;
        _comProgress = comProgress;
    }

    public ProgressAdvisingHelper AdviseComObject(object comObject)
    {
        // A null comObject throws NullReferenceException here, before any helper is created.
        System.Console.WriteLine($"Advising {comObject.GetType()}");
        return new ProgressAdvisingHelper(comObject, _comProgress, _pritenoLogsService);
    }
}
