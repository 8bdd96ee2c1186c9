/*
 * Builds the success information message for one locked declaration and the error message for
 * locking, both based on a DeclarationInfo.
 */
using CDNDeklaracje;
using Priteno.Core.Declarations.Lock.Models;
using Priteno.Results.Messages;

namespace Priteno.Core.Declarations.Lock.Services
{
    public interface IDeclarationLockMessageService
    {
        InformationDto GetSuccessLockingMessage(IDeklaracja2 declaration, DeclarationInfo declarationInfo);

        ErrorDto GetErrorLockingMessage(DeclarationInfo declarationInfo);
    }
}
