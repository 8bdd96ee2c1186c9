/*
 * Groups the information, warning and error message builders behind one service, reached through
 * Info, Warn and Error. The constructor reads the company database name once and hands it to the
 * warning and error wrappers. The formatter goes only to the warning wrapper and the logger only
 * to the error wrapper.
 */
using Priteno.Core.Abstractions;
using SmartFormat;
using Microsoft.Extensions.Logging;

namespace Priteno.Core.Declarations.Calculate.Resources
{
    public class DeclarationCalculationResourceService : IDeclarationCalculationResourceService
    {
        /// <summary>
        /// All three wrappers are created once in the constructor and never replaced, so the
        /// properties always return the same instances.
        /// </summary>
        private readonly DeclarationCalculationInformationResourceWrapper _info;
        private readonly DeclarationCalculationWarningResourceWrapper _warn;
        private readonly DeclarationCalculationErrorResourceWrapper _error;

        public DeclarationCalculationInformationResourceWrapper Info => _info;
        public DeclarationCalculationWarningResourceWrapper Warn => _warn;
        public DeclarationCalculationErrorResourceWrapper Error => _error;

        public DeclarationCalculationResourceService(IPritenoApplication pritenoApplication, ILogger<DeclarationCalculationResourceService> logger, SmartFormatter smartFormatter)
        {
            // Read once here, so every message this service builds shows the value current at
            // construction.
            var companyDatabaseName = pritenoApplication.GetCompanyDatabaseName();
            // Needs no arguments because it has no state.
            _info = new DeclarationCalculationInformationResourceWrapper();
            _warn = new DeclarationCalculationWarningResourceWrapper(companyDatabaseName, smartFormatter);
            _error = new DeclarationCalculationErrorResourceWrapper(companyDatabaseName, logger);
        }
    }
}
