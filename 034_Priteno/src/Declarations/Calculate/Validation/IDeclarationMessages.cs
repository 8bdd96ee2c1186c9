/*
 * Builds error, warning and information messages for a declaration from a message key and two
 * string arguments; the three signatures differ only in the message type returned.
 */
using CDNDeklaracje;
using Priteno.Results.Messages;

namespace Declarations.Calculate.Validation
{
    internal interface IDeclarationMessages
    {
        ErrorDto BuildError(IDeklaracja2 declaration, string messageKey, string firstArgument, string secondArgument);
        WarningDto BuildWarning(IDeklaracja2 declaration, string messageKey, string firstArgument, string secondArgument);
        InformationDto BuildInformation(IDeklaracja2 declaration, string messageKey, string firstArgument, string secondArgument);
    }
}
