/*
 * Calculates an annual declaration for each owner returned by the data helper and, for some
 * owners, a second return as well. Setup must run first: it stores the year, forces the month to
 * 12, loads the owners and reads the two permission flags from configuration into fields. Check
 * and Calculate read those fields. Calculate hands each owner to CalculateOwner through the PIT
 * service. Whether an owner gets the second return depends on its Linear and Rental flags and on a
 * count query against the company database.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Dapper;
using Priteno.Core.Abstractions;
using Priteno.Core.Declarations.Calculate.Resources;
using Priteno.Core.Declarations.Calculate.Services.Common;
using Priteno.Core.Declarations.Pit;
using Priteno.Core.Declarations.Pit.Dto;
using Priteno.Core.Declarations.Pit.PitTools;
using Priteno.Results;
using Priteno.Results.Abstraction;
using Priteno.Results.Messages.Abstraction;

namespace Priteno.Core.Declarations.Calculate.Services.TaxReturns
{
    public class Pit36TaxReturn : IPit36TaxReturn
    {
        private readonly IDeclarationCalculationDataHelper _declarationCalculationDataHelper;
        private readonly IPritenoConfiguration _pritenoConfiguration;
        private readonly IDeclarationCalculationHelper _declarationCalculationHelper;
        private readonly IDeclarationCalculationResourceService _resources;
        private readonly IPritenoDbConnectionFactory _pritenoDbConnectionFactory;
        private readonly IPitService<Pit36TaxReturnTool> _pitService;

        /// <summary>
        /// These fields are filled only by Setup and are shared by Check, Calculate and the
        /// per-owner helpers; before Setup they hold defaults and _owners is null.
        /// </summary>
        private int _calculatedYear;
        private int _calculatedMonth;
        private bool _lockAfterCalculation;
        private OwnerForPit36[] _owners;
        private PitPermissionsDto _pitPermissions;

        public Pit36TaxReturn(
            IPritenoConfiguration pritenoConfiguration,
            IDeclarationCalculationDataHelper declarationCalculationDataHelper,
            IDeclarationCalculationHelper declarationCalculationHelper,
            IDeclarationCalculationResourceService resources,
            IPritenoDbConnectionFactory pritenoDbConnectionFactory,
            IPitService<Pit36TaxReturnTool> pitService)
        {
            _pritenoConfiguration = pritenoConfiguration;
            _declarationCalculationDataHelper = declarationCalculationDataHelper;
            _declarationCalculationHelper = declarationCalculationHelper;
            _resources = resources;
            _pritenoDbConnectionFactory = pritenoDbConnectionFactory;
            _pitService = pitService;
        }

        public async Task<PritenoResult> Setup(int year, int month, bool lockAfterCalculation)
        {
            _calculatedYear = year;
            // The month argument is ignored, so every lookup and calculation uses month 12 of the
            // given year.
            _calculatedMonth = 12;
            _lockAfterCalculation = lockAfterCalculation;

            _owners = await _declarationCalculationDataHelper.OwnersToCalculateDeclarationForPit36(_calculatedYear, _calculatedMonth);
            // Each flag is true when its configuration value is any nonzero integer; only 0
            // disables it.
            _pitPermissions = new PitPermissionsDto
            {
                IsPit36CalculationAllowed = _pritenoConfiguration.GetValue<int>("PodatnikSkladaPIT5") != 0,
                IsPit36LCalculationAllowed = _pritenoConfiguration.GetValue<int>("PodatnikSkladaPIT5L") != 0,
            };

            return PritenoResult.Ok();
        }

        public Task<PritenoResult> OperatorHasPermissions()
        {
            return _pitService.OperatorHasPermissions();
        }

        public Task<PritenoResult> Check()
        {
            // The permission check runs synchronously and is wrapped in an already completed task.
            return Task.FromResult(_pitService.CheckIsPitCalculationPermitted(_owners));
        }

        public Task<PritenoResult> Calculate()
        {
            // CalculateOwner is passed as the callback, so the service decides which owners reach
            // it and how their results are combined.
            return _pitService.CalculatePit(_owners, _pitPermissions, CalculateOwner);
        }

        private async Task<PritenoResult> CalculateOwner(OwnerForPit36 owner)
        {
            // An owner whose return already exists for this period gets a failed result carrying a
            // warning, and nothing is calculated for it.
            if (await IsCalculatedPreviously(owner))
            {
                return PritenoResult.Fail(_resources.Warn.TaxReturnForOwnerAlreadyCalculated(owner.DeclarationName, owner.Name));
            }

            // This runs before the first calculation, so its own IsCalculatedPreviously lookup
            // sees the data as it was before that call.
            var isSecondTaxReturnNeeded = await IsSecondTaxReturnNeeded(owner);
            var calculationResult = new List<PritenoResult>
            {
                await _declarationCalculationHelper.CalculateTaxReturnForOwner(owner, _calculatedYear, _calculatedMonth, _lockAfterCalculation)
            };
            if (isSecondTaxReturnNeeded)
            {
                // The second return is requested with the extra argument 31; the first uses the
                // helper's default.
                calculationResult.Add(await _declarationCalculationHelper.CalculateTaxReturnForOwner(owner, _calculatedYear, _calculatedMonth, _lockAfterCalculation, 31));
            }

            // A single failed result, whether from the first or the second return, makes the whole
            // owner fail. The success message is attached only when every result succeeded.
            if (calculationResult.TrueForAll(r => r.IsSuccess))
            {
                return PritenoResult.MergeAsOk(calculationResult).With(_resources.Info.TaxReturnForOwnerCalculated(owner.TaxReturnType, owner.Name));
            }

            return PritenoResult.MergeAsFail(calculationResult);
        }

        private async Task<bool> IsCalculatedPreviously(OwnerForPit36 owner)
        {
            // The period month is adjusted for quarterly owners before checking for an existing
            // declaration.
            var month = _declarationCalculationDataHelper.LastMonthOfQuarter(_calculatedMonth, owner.Quarterly);
            return await _declarationCalculationDataHelper.IsDeclarationCalculatedAlready(owner.Id, owner.TaxReturnType, _calculatedYear, month);
        }

        private async Task<bool> IsSecondTaxReturnNeeded(OwnerForPit36 owner)
        {
            if (await IsPit5InTheSameYear(owner) == false)
            {
                return false;
            }

            return !await IsCalculatedPreviously(owner);
        }

        /// <summary>
        /// Owners whose Linear flag is false never qualify. Linear owners with either Rental flag
        /// qualify without a database query. Any other Linear owner qualifies only if
        /// IsYearCalculated finds a row.
        /// </summary>
        private async Task<bool> IsPit5InTheSameYear(OwnerForPit36 owner)
        {
            if (owner.Linear == false)
            {
                return false;
            }

            if (owner.Rental1 || owner.Rental2)
            {
                return true;
            }

            return await IsYearCalculated(owner, _calculatedYear);
        }

        private async Task<bool> IsYearCalculated(OwnerForPit36 ownerForPit36, int year)
        {
            using (var connection = _pritenoDbConnectionFactory.CreateCompanyConnection())
            {
                // The bounds Year*100 and Year*100+12 select year-month values encoded as year
                // times 100 plus month, from month 0 through 12 of the year. The connection is
                // disposed when the using block ends.
                var amount = await connection.QuerySingleAsync<int>(
                    @" SELECT COUNT(DkN_DkNID) FROM CDN.DeklNag WHERE DkN_TypDeklar=2 AND DkN_PraID=@EmployeeId AND DkN_RokMiesiac BETWEEN @Year*100 AND @Year*100+12",
                    new
                    {
                        EmployeeId = ownerForPit36.Id,
                        Year = year
                    });
                // Any matching row counts, so duplicates still give true.
                return amount > 0;
            }
        }
    }
}
