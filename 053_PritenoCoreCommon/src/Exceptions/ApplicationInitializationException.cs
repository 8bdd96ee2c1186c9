/*
 * Exception that is always built with both a message and an inner cause.
 */
using System;

namespace Priteno.Core.Common.Exceptions;

public class ApplicationInitializationException : Exception
{
    public ApplicationInitializationException(string message, Exception innerException) : base(message, innerException)
    {
    }
}
