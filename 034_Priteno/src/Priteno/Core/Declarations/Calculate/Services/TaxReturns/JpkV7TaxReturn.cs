/*
 * Generates a JPK V7 tax return for one year and month. Setup stores the period and the lock flag
 * in instance fields that Check and Calculate later read, so Setup must run first on the same
 * instance. Check fails in three cases: the company does not submit this declaration, a JPK file
 * already exists for the month, or no VAT tax office is configured. Calculate has the XML
 * generator do the work and attaches an info or warning message to its result. If generation
 * succeeded and locking was requested, it also locks the period's declarations and merges both
 * results.
 */
using Dapper;
using Priteno.Core.Abstractions;
using Priteno.Core.Declarations.Calculate.Resources;
using Priteno.Core.Declarations.Calculate.Services.Common;
using Priteno.Core.Declarations.Jpk.Generate;
using Priteno.Core.Declarations.Lock;
using Priteno.Core.Declarations.Lock.Models;
using Priteno.Results;
using Priteno.Results.Abstraction;
using Priteno.Results.Messages.Abstraction;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Priteno.Core.Declarations.Calculate.Services.TaxReturns
{
    public class JpkV7TaxReturn : IJpkV7TaxReturn
    {
        private readonly IDeclarationCalculationDataHelper _declarationCalculationDataHelper;
        private readonly IPritenoDbConnectionFactory _pritenoDbConnectionFactory;
        private readonly IDeclarationCalculationResourceService _resources;
        private readonly IJpkV7TaxReturnXmlGenerator _jpkXmlGenerator;
        private readonly IPritenoConfiguration _pritenoConfiguration;
        private readonly IDeclarationLocker _declarationLocker;

        /// <summary>
        /// These stay at 0 and false until Setup assigns them, so calling Check or Calculate
        /// without Setup queries period 0.
        /// </summary>
        private int _year;
        private int _month;
        private bool _lockAfterCalculation;

        public JpkV7TaxReturn(IDeclarationCalculationDataHelper declarationCalculationDataHelper, 
            IPritenoDbConnectionFactory pritenoDbConnectionFactory,
            IDeclarationCalculationResourceService resources,
            IJpkV7TaxReturnXmlGenerator jpkXmlGenerator,
            IPritenoConfiguration pritenoConfiguration,
            IDeclarationLocker declarationLocker)
        {
            _declarationCalculationDataHelper = declarationCalculationDataHelper;
            _pritenoDbConnectionFactory = pritenoDbConnectionFactory;
            _resources = resources;
            _jpkXmlGenerator = jpkXmlGenerator;
            _pritenoConfiguration = pritenoConfiguration;
            _declarationLocker = declarationLocker;
        }

        public Task<PritenoResult> Setup(int year, int month, bool lockAfterCalculation)
        {
            _year = year;
            _month = month;
            _lockAfterCalculation = lockAfterCalculation;

            return Task.FromResult(PritenoResult.Ok());
        }

        public async Task<PritenoResult> OperatorHasPermissions()
        {
            // The permission check is delegated to the helper with a fixed numeric identifier.
            return await _declarationCalculationDataHelper.CheckOperatorHasPermission(30842);
        }

        public async Task<PritenoResult> Check()
        {
            if (!_declarationCalculationDataHelper.CompanySubmitsDeclaration("PodatnikSkladaJPKV7"))
                return PritenoResult.Fail(_resources.Warn.TaxReturnNotSubmittedByCompany(CDNDeklaracje.TypDeklarEnum.JPKVAT7.GetDeclarationGroupName()));

            using (var con = _pritenoDbConnectionFactory.CreateCompanyConnection())
            {
                // Both sides encode the period as year*100+month, so only one month matches. For
                // example, year 10 and month 7 give 1007, and no other year and month pair in 1–12
                // yields the same number. The type list also counts older JPK_VAT files, not just
                // V7M and V7K.
                var jpkV7DocumentsForMonthExist = await con.QuerySingleAsync<int>(@" SELECT COUNT(JPK_JPKID) FROM CDN.PlikiJPK WHERE YEAR(JPK_OkresOd) * 100 + MONTH(JPK_OkresOd) = @YearMonth AND JPK_Typ IN('JPK_VAT', 'JPK_V7M', 'JPK_V7K') ",
                   new { YearMonth = _year * 100 + _month });

                // Any existing file for the month blocks a new calculation.
                if (jpkV7DocumentsForMonthExist > 0)
                    return PritenoResult.Fail(_resources.Warn.TaxReturnJpkV7AlreadyCalculated());
            }


            // A missing setting reads as the default 0, which is treated the same as an unset tax
            // office.
            if (_pritenoConfiguration.GetValueOrDefault<int>("FirmaUrzadSkarbowyVAT7") == 0)
                return PritenoResult.Fail(_resources.Error.NoTaxOfficeDefinedForCompany(CDNDeklaracje.TypDeklarEnum.JPKVAT7.GetDeclarationGroupName()));

            return PritenoResult.Ok();
        }

        public async Task<PritenoResult> Calculate()
        {
            var calculationResult = await CalculateJpkV7TaxReturn();

            // Locking happens only after a successful calculation, so a failed generation is
            // returned unlocked.
            if (calculationResult.IsSuccess && _lockAfterCalculation)
            {
                var lockResult = await _declarationLocker.LockDeclarations(DeclarationInfoForTaxReturnLock.JpkV7, _year, _month);
                // Merging reports the lock outcome alongside the calculation result instead of
                // replacing it.
                calculationResult = PritenoResult.MergeAllOk(new List<IPritenoResult>() { calculationResult, lockResult });
            }

            return calculationResult;
        }

        private async Task<PritenoResult> CalculateJpkV7TaxReturn()
        {
            var jpkXmlGenerationResult = await _jpkXmlGenerator.GenerateXml(_year, _month);

            IPritenoResultMessage resultMessage;
            // Only the message depends on success. With attaches it to the generator's own result,
            // so success or failure comes from the generator.
            if (!jpkXmlGenerationResult.IsSuccess)
                resultMessage = _resources.Warn.TaxReturnJpkV7XmlGenerationFailed();
            else
                resultMessage = _resources.Info.TaxReturnJpkV7Calculated();

            return jpkXmlGenerationResult.With(resultMessage);
        }
    }
}
