/*
 * Pairs a group name with its logs; both start empty rather than null.
 */
using Priteno.Results;

namespace Priteno.Core.Abstractions.Progress;

public class PritenoLogsGroup
{
    public string Name { get; set; } = string.Empty;

    public PritenoLogs Result { get; set; } = PritenoLogs.Empty();
}
