/*
 * Resolves a declaration handler of type T from the dependency-injection container and passes it
 * through up to four stages in a fixed order: setup, permission check, check and calculation. Each
 * stage runs only if the handler implements the matching interface. The stages go as deferred
 * delegates to PritenoResult.RunUntilFail, which decides how far they run. Account attributes are
 * then refreshed for the same year and month, and any exception is turned into a failed result
 * with a generic error.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Priteno.Core.Abstractions.Results;
using Priteno.Core.Services;
using Priteno.Results;
using Priteno.Results.Messages;

namespace Priteno.Core.Declarations.Calculate.Services.Common
{
    /// <summary>
    /// Declaration calculator.
    /// </summary>
    public class DeclarationCalculator : IDeclarationCalculator
    {
        private readonly IAccountingOfficeService _accountingOfficeService;
        private readonly ILogger<DeclarationCalculator> _logger;
        private readonly IServiceProvider _serviceProvider;
        /// <summary>
        /// Initializes an instance of <see cref="DeclarationCalculator"/>
        /// </summary>
        public DeclarationCalculator(IAccountingOfficeService accountingOfficeService,
                                     ILogger<DeclarationCalculator> logger,
                                     IServiceProvider serviceProvider)
        {
            _accountingOfficeService = accountingOfficeService;
            _logger = logger;
            _serviceProvider = serviceProvider;
        }

        /// <summary>
        /// Calculates declaration.
        /// </summary>
        public async Task<PritenoResult> Calculate<T>(int year, int month, bool lockAfterCalculation) where T : ICalculable
        {
            _logger.LogDebug("Calculating declaration with {HandlerName} for {Month}-{Year}",
                             typeof(T).Name, month, year);

            try
            {
                // GetRequiredService throws when T is not registered; the catch below turns that
                // into a failed result.
                var declaration = _serviceProvider.GetRequiredService<T>();

                // Setup comes first because it hands year, month and the lock flag to the handler
                // before the later stages use it; wrapping each stage in a lambda lets
                // RunUntilFail choose when, or whether, to invoke it.
                var result = await PritenoResult.RunUntilFail
                (
                    () => ValidateDeclaration<T, IConfigurable>(declaration, configurable => configurable.Setup(year, month, lockAfterCalculation)),
                    () => ValidateDeclaration<T, IPermissible>(declaration, permissible => permissible.OperatorHasPermissions()),
                    () => ValidateDeclaration<T, ICheckable>(declaration, checkable => checkable.Check()),
                    () => ValidateDeclaration<T, ICalculable>(declaration, calculable => calculable.Calculate())
                );

                _logger.LogTrace("Refreshing attributes");
                // Nothing checks the result before this call, so it runs after both successful and
                // failed results; an exception here also falls to the catch.
                await _accountingOfficeService.RefreshAttributes(year, month);

                _logger.LogDebug(result, "PritenoResult after successful declaration calculation completion.");
                return result;
            }
            catch (Exception e)
            {
                _logger.LogDebug(e, "Unexpected exception occured while calculating declaration.");

                // The exception details go only to the debug log; callers always get this fixed
                // message.
                return PritenoResult.Fail(new ErrorDto("Unexpected exception occured while calculating declaration."));
            }
        }

        private async Task<PritenoResult> ValidateDeclaration<TDeclaration, TValidationInterface>(TDeclaration declaration,
                                                                                                 Func<TValidationInterface, Task<PritenoResult>> validationMethod)
        {
            // A handler that does not implement the stage's interface skips that stage with a
            // success result. T is constrained to ICalculable, so the calculation stage always
            // applies to it.
            if (!(declaration is TValidationInterface validationInterface))
                return PritenoResult.Success();

            return await validationMethod(validationInterface);
        }
    }
}
