/*
 * Creates the information, warning and error messages for receiving a UPO for declarations.
 * Success and failure calls that take a declaration hand default, employee and owner resource
 * texts to IDeclarationMessages. Calls that take a type and details format the default text
 * directly with the group name and details. The ReceiveUpoFail texts yield warnings, while
 * ReceiveUpoError yields errors. The application is used only to name the company database in the
 * no-declarations message.
 */
using Declarations.Calculate.Validation;
using Priteno.Core.Common;
using SmartFormat;
using Priteno.Results.Messages;
using CDNDeklaracje;
using Priteno.Core.Declarations.Edeclaration.Resources;
using Priteno.Core.Declarations;
using Priteno.Core.Abstractions;

namespace ReceiveUpoMessages
{
    internal class ReceiveUpoMessageFactory
    {

        public ReceiveUpoMessageFactory(IDeclarationMessages messages, SmartFormatter formatter, IPritenoApplication application)
        {
            _messages = messages;
            _formatter = formatter;
            _application = application;
        }

        public InformationDto CreateReceiveUpoSuccess(IDeklaracja2 declaration)
        {
            return _messages.BuildInformation(declaration, EdeclarationResources.ReceiveUpoSuccessDefaultInfo, EdeclarationResources.ReceiveUpoSuccessEmployeeInfo, EdeclarationResources.ReceiveUpoSuccessOwnerInfo);
        }

        public InformationDto CreateReceiveUpoSuccessMessage(TypDeklarEnum declarationType, string details)
        {
            return new InformationDto(_formatter.Format(EdeclarationResources.ReceiveUpoSuccessDefaultInfo, declarationType.GetDeclarationGroupName(), details));
        }

        public WarningDto CreateReceiveUpoFailure(IDeklaracja2 declaration)
        {
            return _messages.BuildWarning(declaration, EdeclarationResources.ReceiveUpoFailDefaultWarn, EdeclarationResources.ReceiveUpoFailEmployeeWarn, EdeclarationResources.ReceiveUpoFailOwnerWarn);
        }

        public WarningDto CreateUpoNotReceivedMessage(TypDeklarEnum declarationType, string details)
        {
            return new WarningDto(_formatter.Format(EdeclarationResources.ReceiveUpoFailDefaultWarn, declarationType.GetDeclarationGroupName(), details));
        }

        public ErrorDto CreateReceiveUpoError(IDeklaracja2 declaration, string details)
        {
            // Delegates with the declaration's TypDeklar, so both error overloads give the same
            // text for the same type and details.
            return CreateReceiveUpoErrorMessage(declaration.TypDeklar, details);
        }

        public ErrorDto CreateReceiveUpoErrorMessage(TypDeklarEnum declarationType, string details)
        {
            return new ErrorDto(_formatter.Format(EdeclarationResources.ReceiveUpoError, declarationType.GetDeclarationGroupName(), details));
        }

        public ErrorDto CreateNoDeclarationsError(TypDeklarEnum declarationType)
        {
            // The company database name is the first argument and GetDeclarationDisplayName gives
            // the second, so the PIT-36 types get the combined label here but not in the other
            // messages.
            return new ErrorDto(_formatter.Format(EdeclarationResources.ReceiveUpoNoDeclarationsWarn, _application.GetCompanyDatabaseName(), GetDeclarationDisplayName(declarationType)));
        }

        private static string GetDeclarationDisplayName(TypDeklarEnum declarationType)
        {
            string s;
            // Both PIT-36 values map to one combined label; for example, PodatOsobFizycznych36L
            // gives "PIT-36/PIT-36L". Every other type falls back to its group name.
            switch (declarationType)
            {
                case TypDeklarEnum.PodatOsobFizycznych36:
                    s = "PIT-36/PIT-36L";
                    break;
                case TypDeklarEnum.PodatOsobFizycznych36L:
                    s = "PIT-36/PIT-36L";
                    break;
                default:
                    s = declarationType.GetDeclarationGroupName();
                    break;
            }
            return s;
        }

        private readonly IDeclarationMessages _messages;

        private readonly SmartFormatter _formatter;

        private readonly IPritenoApplication _application;

    }
}
