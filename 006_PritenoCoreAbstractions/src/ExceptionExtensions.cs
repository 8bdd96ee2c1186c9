using System.Runtime.InteropServices;
using Microsoft.Extensions.Logging;
using Priteno.Core.Abstractions.Resources;

namespace Priteno.Core.Abstractions;

public static class ExceptionExtensions
{
    /// <summary>
    ///     For COM Exceptions, normally only the message with LogError. This method checks if there is a user friendly error,
    ///     and logs as information instead.
    /// </summary>
    public static void LogPritenoException(this ILogger logger, Exception exception, string? logMessage = null,
        params object[] args)
    {
        // A friendly message other than the generic fallback means the failure is already
        // explained to the user, so it is logged as information rather than as an error.
        var friendly = exception.GetComUserFriendlyMessage();
        if (string.IsNullOrEmpty(friendly) || friendly == MainResources.UnexpectedError)
            logger.LogError(exception, logMessage ?? "Log Priteno Exception", args);
        else
            logger.LogInformation(exception, logMessage ?? "Log Priteno Exception", args);
    }

    public static int? GetPritenoMessageId(this COMException exception)
    {
        var messageId = exception.ErrorCode;

        // Negative HRESULTs in the 0x8005xxxx range become the low message number by subtracting
        // the base, e.g. 0x80057BE0 gives 31712.
        if (messageId < 0)
            messageId = (int)(messageId - 0x80050000L);

        // Zero and values that stay negative are not message ids and yield null.
        if (messageId > 0)
            return messageId;

        return null;
    }

    public static string GetComUserFriendlyMessage(this Exception exception)
    {
        // Only COM exceptions with a positive message id get a mapped message; otherwise the inner
        // chain is searched recursively.
        if (exception is COMException comException && comException.GetPritenoMessageId() is not null)
            return comException.GetPritenoUserMessage();

        // An empty inner result falls back to the generic unexpected-error text, so this never
        // returns null or empty.
        return exception.InnerException?.GetComUserFriendlyMessage() is { } inner and not ""
            ? inner
            : MainResources.UnexpectedError;
    }

    private static string GetPritenoUserMessage(this COMException exception)
    {
        var messageId = exception.GetPritenoMessageId();
        // Unmapped ids return the COM message text unchanged.
        switch (messageId)
        {
            case 31712:
                return MainResources.NoAmountsForTheTaxpayer;

            default:
                return exception.Message;
        }
    }
}
