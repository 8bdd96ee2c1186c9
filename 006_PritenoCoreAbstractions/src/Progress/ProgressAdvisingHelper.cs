/*
 * Attaches a progress sink to a COM object for the lifetime of a using scope: the constructor
 * calls the object's AdviseProgress, and Dispose first hands the sink's flattened logs to the logs
 * service, then calls UnAdviseProgress.
 */
using System.Reflection;
using Priteno.Results.Abstraction;

namespace Priteno.Core.Abstractions.Progress;

/// <summary>
/// Helper class for advising COM objects, Not thread safe
/// </summary>
public sealed class ProgressAdvisingHelper : IDisposable
{
    private readonly object _comObject;
    private readonly IComProgress _comProgress;
    private readonly IPritenoLogsService _pritenoLogsService;

    /// <summary>
    /// Construction already advises, so pair every instance with Dispose, usually through using, to
    /// collect the logs and detach.
    /// </summary>
    public ProgressAdvisingHelper(object comObjectForAdvising, IComProgress comProgress,
        IPritenoLogsService pritenoLogsService)
    {
        _comObject = comObjectForAdvising;
        _comProgress = comProgress;
        _pritenoLogsService = pritenoLogsService;

        AdviseProgress();
    }

    private void AdviseProgress()
    {
        // The method is looked up by name through reflection, so an object without AdviseProgress
        // is skipped without error.
        _comObject.GetType().GetMethod("AdviseProgress")?.Invoke(_comObject, new object[] { _comProgress });
    }

    private void UnAdviseProgress()
    {
        _comObject.GetType().GetMethod("UnAdviseProgress")?.Invoke(_comObject, Array.Empty<object>());
    }

    private void AddProgressLogsIfAny()
    {
        var logsResult = _comProgress.FlattenIntoPritenoLogs();

        _pritenoLogsService.AddWithDeduplication(logsResult);
    }

    public void Dispose()
    {
        // Logs are collected while the sink is still attached; only then is the object detached.
        AddProgressLogsIfAny();
        UnAdviseProgress();
    }
}
