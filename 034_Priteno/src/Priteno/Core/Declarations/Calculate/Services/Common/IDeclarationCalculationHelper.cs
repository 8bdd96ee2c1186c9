/*
 * Declares declaration calculations at company level and at owner level. Company methods are
 * synchronous and take either year, month, type and version or a caller-supplied preparation
 * action plus a declaration name. Owner methods are asynchronous and take an IOwner.
 */
using System;
using System.Threading.Tasks;
using CDNDeklaracje;
using Priteno.Core.Declarations.Pit.Dto;
using Priteno.Results;

namespace Priteno.Core.Declarations.Calculate.Services.Common
{
    public interface IDeclarationCalculationHelper
    {
        PritenoResult CalculateAdvancePaymentForCompany(int year, int month, TypDeklarEnum type, int version, bool lockAfterCalculation);

        PritenoResult CalculateTaxReturnForCompany(int year, int month, TypDeklarEnum type, int version, bool lockAfterCalculation);

        /// <summary>
        /// The action receives the IDeklaracja2 to fill in, so it replaces the year, month, type
        /// and version inputs of the plain overload.
        /// </summary>
        PritenoResult CalculateAdvancePaymentWithCustomPreparationForCompany(Action<IDeklaracja2> prepareDeclaration, string declarationName, bool lockAfterCalculation);
            
        PritenoResult CalculateTaxReturnWithCustomPreparationForCompany(Action<IDeklaracja2> prepareDeclaration, string declarationName, bool lockAfterCalculation);

        /// <summary>
        /// Unlike the income-statement method, this one takes a lock flag and an optional version.
        /// </summary>
        Task<PritenoResult> CalculateTaxReturnForOwner(IOwner owner, int year, int month, bool lockAfterCalculation, int? version = null);

        Task<PritenoResult> CalculateIncomeStatementForOwner(IOwner owner, int year, int month, TypDeklarEnum type);
    }
}
