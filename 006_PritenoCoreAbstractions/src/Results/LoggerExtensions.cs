/*
 * Logs a result's information, warning and error texts at Debug level by appending three named
 * placeholders to the caller's message.
 */
using Microsoft.Extensions.Logging;
using Priteno.Results.Abstraction;
using Priteno.Results.Messages;

namespace Priteno.Core.Abstractions.Results;

public static class LoggerExtensions
{
    public static void LogDebug(this ILogger logger, IPritenoResult pritenoResult, string message)
    {
        var logMessage = GetLogMessage(message);
        var (information, warnings, errors) = GetPritenoResultMessages(pritenoResult);

        // The three sequences bind to {Information}, {Warnings} and {Errors} in that order; they
        // are lazy Select queries, enumerated only if the logger reads them.
        logger.LogDebug(logMessage, information, warnings, errors);
    }

    private static string GetLogMessage(string message)
    {
        // The caller's message is part of the template, so its own placeholders take arguments
        // first: "Saved {Id}" binds Id to the information list and shifts the rest.
        return message + "\n\tInformation: {Information}\n\tWarnings: {Warnings}\n\tErrors: {Errors}.";
    }

    private static
        (IEnumerable<string> information, IEnumerable<string> warnings, IEnumerable<string> errors
        ) GetPritenoResultMessages(IPritenoResult
        pritenoResult)
    {
        // Each kind is picked by its message DTO type and reduced to its Message text.
        var information = pritenoResult.GetMessagesOfType<InformationDto>().Select(info => info.Message);
        var warnings = pritenoResult.GetMessagesOfType<WarningDto>().Select(warning => warning.Message);
        var errors = pritenoResult.GetMessagesOfType<ErrorDto>().Select(error => error.Message);

        return (information, warnings, errors);
    }
}
