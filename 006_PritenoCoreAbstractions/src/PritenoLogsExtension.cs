/*
 * Builds an Ok or a Fail result from every message the logs service returns, ordered as
 * information, then warnings, then errors.
 */
using Priteno.Results;
using Priteno.Results.Abstraction;
using Priteno.Results.Messages;
using Priteno.Results.Messages.Abstraction;

namespace Priteno.Core.Abstractions;

public static class PritenoLogsExtension
{
    public static PritenoResult GetOkPritenoResult(this IPritenoLogsService pritenoLogsService)
    {
        var logs = pritenoLogsService.GetLogs();

        // Concat<IPritenoResultMessage> widens the information sequence so the three differently
        // typed lists join into one array; ToArray takes the messages at this moment.
        return PritenoResult.Ok(
            logs.Information.Concat<IPritenoResultMessage>(logs.Warnings).Concat(logs.Errors).ToArray());
    }

    public static PritenoResult GetFailPritenoResult(this IPritenoLogsService pritenoLogsService)
    {
        var logs = pritenoLogsService.GetLogs();

        // Same merge as above; only the result status differs.
        return PritenoResult.Fail(logs.Information.Concat<IPritenoResultMessage>(logs.Warnings).Concat(logs.Errors).ToArray());
    }
}
