/*
 * Creates the information and error messages for sending an eDeclaration or generating its XML.
 * Methods that take only an IDeklaracja2 pass three resource texts (default, employee and owner
 * variants) to IDeclarationMessages, which picks one and builds the message. Methods that also
 * take details, or that take a declaration type, format a single text with SmartFormat. The
 * declaration group name fills the first argument and details fill the second.
 */
using Declarations.Calculate.Validation;
using Priteno.Core.Common;
using SmartFormat;
using Priteno.Results.Messages;
using CDNDeklaracje;
using Priteno.Core.Declarations.Edeclaration.Resources;
using Priteno.Core.Declarations;

namespace DeclarationResultMessages
{
    internal class SendDeclarationMessages
    {

        public SendDeclarationMessages(IDeclarationMessages messages, SmartFormatter formatter)
        {
            _messages = messages;
            _formatter = formatter;
        }

        public InformationDto CreateSendSuccess(IDeklaracja2 declaration)
        {
            // Choosing among the three variants is left to BuildInformation; this class passes
            // them in the order default, employee, owner.
            return _messages.BuildInformation(declaration, EdeclarationResources.SendEdeclarationSuccessDefaultInfo, EdeclarationResources.SendEdeclarationSuccessEmployeeInfo, EdeclarationResources.SendEdeclarationSuccessOwnerInfo);
        }

        public InformationDto CreateSendSuccessMessage(TypDeklarEnum declarationType, string details)
        {
            // Reuses the default text from CreateSendSuccess but formats it directly, so the
            // employee and owner variants never come into play.
            return new InformationDto(_formatter.Format(EdeclarationResources.SendEdeclarationSuccessDefaultInfo, declarationType.GetDeclarationGroupName(), details));
        }

        public ErrorDto CreateSendFailure(IDeklaracja2 declaration)
        {
            return _messages.BuildError(declaration, EdeclarationResources.SendEdeclarationFailDefaultError, EdeclarationResources.SendEdeclarationFailEmployeeError, EdeclarationResources.SendEdeclarationFailOwnerError);
        }

        public ErrorDto CreateSendFailureMessage(TypDeklarEnum declarationType, string details)
        {
            return new ErrorDto(_formatter.Format(EdeclarationResources.SendEdeclarationFailDefaultError, declarationType.GetDeclarationGroupName(), details));
        }

        public ErrorDto CreateSendError(IDeklaracja2 declaration, string details)
        {
            // Unlike CreateSendFailureMessage, this uses the separate SendEdeclarationError text
            // and takes the group name from the declaration itself.
            return new ErrorDto(_formatter.Format(EdeclarationResources.SendEdeclarationError, declaration.GetDeclarationGroupName(), details));
        }

        public InformationDto CreateGenerateXmlSuccess(IDeklaracja2 declaration)
        {
            return _messages.BuildInformation(declaration, EdeclarationResources.GenerateXmlSuccessDefaultInfo, EdeclarationResources.GenerateXmlSuccessEmployeeInfo, EdeclarationResources.GenerateXmlSuccessOwnerInfo);
        }

        public ErrorDto CreateGenerateXmlFailure(IDeklaracja2 declaration)
        {
            return _messages.BuildError(declaration, EdeclarationResources.GenerateXmlFailDefaultError, EdeclarationResources.GenerateXmlFailEmployeeError, EdeclarationResources.GenerateXmlFailOwnerError);
        }

        public ErrorDto CreateGenerateXmlError(IDeklaracja2 declaration, string details)
        {
            return new ErrorDto(_formatter.Format(EdeclarationResources.GenerateXmlError, declaration.GetDeclarationGroupName(), details));
        }

        private readonly IDeclarationMessages _messages;

        private readonly SmartFormatter _formatter;

    }
}
