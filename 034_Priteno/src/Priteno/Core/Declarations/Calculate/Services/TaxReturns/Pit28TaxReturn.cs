/*
 * Calculates PIT-28 tax returns for a batch of owners in stages that share instance state. Setup
 * stores the year and lock flag, fixes the month at 12 and loads the owner list once. Check and
 * Calculate then read that state, so Setup must run first, or _allOwners is still null when they
 * use it. Check gathers all warnings rather than stopping at the first. Calculate works through
 * every owner in turn, collecting one result per owner and merging them.
 */
using CDNDeklaracje;
using Priteno.Core.Abstractions;
using Priteno.Core.Declarations.Calculate.Resources;
using Priteno.Core.Declarations.Calculate.Services.Common;
using Priteno.Core.Declarations.Pit.Dto;
using Priteno.Results;
using Priteno.Results.Messages.Abstraction;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Priteno.Core.Declarations.Calculate.Services.TaxReturns
{
    public class Pit28TaxReturn : IPit28TaxReturn
    {
        private readonly IDeclarationCalculationDataHelper _declarationCalculationDataHelper;
        private readonly IDeclarationCalculationHelper _declarationCalculationHelper;
        private readonly IDeclarationCalculationResourceService _resources;
        private readonly IPritenoConfiguration _pritenoConfiguration;

        private int _year;
        private int _month;
        private bool _lockAfterCalculation;

        /// <summary>
        /// Filled only by Setup; an empty array makes Check add the no-owners warning and leaves
        /// Calculate with nothing to loop over.
        /// </summary>
        private OwnerForPit28[] _allOwners;

        public Pit28TaxReturn(IDeclarationCalculationDataHelper declarationCalculationDataHelper,
            IDeclarationCalculationHelper declarationCalculationHelper,
            IDeclarationCalculationResourceService resources,
            IPritenoConfiguration pritenoConfiguration)
        {
            _declarationCalculationDataHelper = declarationCalculationDataHelper;
            _declarationCalculationHelper = declarationCalculationHelper;
            _resources = resources;
            _pritenoConfiguration = pritenoConfiguration; 
        }

        public async Task<PritenoResult> Setup(int year, int month, bool lockAfterCalculation)
        {
            _year = year;
            // The month argument is not stored; the owner lookup and every later check and
            // calculation use 12.
            _month = 12;
            _lockAfterCalculation = lockAfterCalculation;

            _allOwners = await _declarationCalculationDataHelper.OwnersToCalculateDeclarationForPit28(_year, _month);

            return PritenoResult.Ok();
        }

        public async Task<PritenoResult> OperatorHasPermissions()
        {
            return await _declarationCalculationDataHelper.CheckOperatorHasPermission(30150);
        }

        public Task<PritenoResult> Check()
        {
            var messages = new List<PritenoResult>();

            // The accountancy-type warning applies only to years before 2023; from 2023 on, any
            // accountancy type passes.
            if (_declarationCalculationDataHelper.GetAccountancyType() != 1 && _year < 2023)
            {
                messages.Add(PritenoResult.Fail(_resources.Warn.AccountancyTypeIsNotFlatRecord()));
            }

            if (!_allOwners.Any())
            {
                messages.Add(PritenoResult.Fail(_resources.Warn.TaxReturnNoOwners(TypDeklarEnum.PIT28)));
            }

            // Only a configured value of 0 adds this warning; any other integer passes.
            if (_pritenoConfiguration.GetValue<int>("PodatnikSkladaPIT28") == 0)
            {
                messages.Add(PritenoResult.Fail(_resources.Warn.TaxReturnNotCheckedInConfiguration(TypDeklarEnum.PIT28.GetDeclarationGroupName())));
            }

            return Task.FromResult(PritenoResult.MergeAllOk(messages));
        }

        public async Task<PritenoResult> Calculate()
        {
            var messages = new List<PritenoResult>();

            // Owners are awaited one at a time, and a failed owner adds its result without
            // stopping the later owners.
            foreach (var owner in _allOwners)
            {
                messages.Add(await CalculateSingleOwner(owner));
            }

            return PritenoResult.MergeAllOk(messages);
        }

        private async Task<PritenoResult> CalculateSingleOwner(OwnerForPit28 owner)
        {
            bool alreadyCalculatedDeclaration =
                await _declarationCalculationDataHelper.IsDeclarationCalculatedAlready(owner.Id,
                    TypDeklarEnum.PIT28, _year, _month);

            // An owner whose declaration is already stored for this year and month gets a failure
            // and is not recalculated.
            if (alreadyCalculatedDeclaration)
            {
                return PritenoResult.Fail(_resources.Warn.TaxReturnForOwnerAlreadyCalculated(
                    TypDeklarEnum.PIT28.GetDeclarationGroupName(), owner.Name));
            }

            PritenoResult result = await _declarationCalculationHelper.CalculateTaxReturnForOwner(owner, _year,
                _month, _lockAfterCalculation);

            // Only a successful result gains the calculated-info message; a failure comes back
            // unchanged.
            return result.IsSuccess
                ? result.With(_resources.Info.TaxReturnForOwnerCalculated(TypDeklarEnum.PIT28, owner.Name))
                : result;
        }
    }
}
