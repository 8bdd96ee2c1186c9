/*
 * Builds ErrorDto values by passing resource texts through the injected SmartFormatter with no
 * format arguments.
 */
using Priteno.Core.Common;
using SmartFormat;
using Priteno.Results.Messages;
using CDNDeklaracje;
using Priteno.Core.Declarations.Edeclaration.Resources;

namespace DeclarationErrorMessages
{
    internal class ErrorMessageFactory
    {

        public ErrorMessageFactory(SmartFormatter formatter)
        {
            _formatter = formatter;
        }

        public ErrorDto CreateUnexpectedError()
        {
            return new ErrorDto(_formatter.Format(EdeclarationResources.UnexpectedError));
        }

        /// <summary>
        /// Works like CreateUnexpectedError but uses the UnexpectedJpkError resource text.
        /// </summary>
        public ErrorDto fmne7YNjha()
        {
            return new ErrorDto(_formatter.Format(EdeclarationResources.UnexpectedJpkError));
        }

        private readonly SmartFormatter _formatter;

    }
}
