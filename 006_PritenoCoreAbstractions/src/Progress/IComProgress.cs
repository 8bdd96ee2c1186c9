/*
 * COM progress event sink that can also collapse its collected state into a single PritenoLogs.
 */
using CDNLib;
using Priteno.Results;

namespace Priteno.Core.Abstractions.Progress;

public interface IComProgress : _IProgressEvents
{
    public PritenoLogs FlattenIntoPritenoLogs();
}
