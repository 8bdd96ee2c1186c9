/*
 * Writes every message to the debug log and keeps warnings and errors as result messages;
 * GetResult wraps what was kept in an Ok result.
 */
using System;
using System.Collections.Generic;
using Microsoft.Extensions.Logging;
using Priteno.Results;
using Priteno.Results.Messages;
using Priteno.Results.Messages.Abstraction;

namespace Priteno.Core.AssemblyHandlers.Handlers.JPK.Logger;

public class JpkAssemblyLogger : IJpkAssemblyLogger
{
    private readonly  ILogger<JpkAssemblyLogger> _logger;

    private bool _stopRequested;

    private readonly  List<IPritenoResultMessage> _messages = new List<IPritenoResultMessage>();

    public JpkAssemblyLogger(ILogger<JpkAssemblyLogger> logger)
    {
        this._logger = logger;
    }

    public bool StopRequested
    {
        get
        {
            return this._stopRequested;
        }
        set
        {
            this._stopRequested = value;
        }
    }

    public void Append(int eventType, string message)
    {
        // The int is cast to JpkAssemblyLoggerEventType; Warning and Error values are kept as
        // WarningDto or ErrorDto, and any other value is only logged.
        switch ((JpkAssemblyLoggerEventType)eventType)
        {
            case JpkAssemblyLoggerEventType.Warning:
                this._logger.LogDebug(message, Array.Empty<object>());
                this._messages.Add(new WarningDto(message));
                return;
            case JpkAssemblyLoggerEventType.Error:
                this._logger.LogDebug(message, Array.Empty<object>());
                this._messages.Add(new ErrorDto(message));
                return;
            default:
                this._logger.LogDebug(message, Array.Empty<object>());
                return;
        }
    }

    public PritenoResult GetResult()
    {
        // Always Ok, even when errors were collected; the list is never cleared, and ToArray
        // copies it, so later Append calls do not change a result already returned.
        return PritenoResult.Ok(this._messages.ToArray());
    }
}
