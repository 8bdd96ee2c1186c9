using System.Collections.Generic;
using System.Linq;
using Dapper;
using Priteno.Core.Abstractions;
using Priteno.Core.Common;
using Priteno.Core.FixedAssets.Depreciation;
using Priteno.Core.FixedAssets.Resources;

namespace Priteno.Core.FixedAssets
{
    /// <summary>
    /// Generates the month's depreciation documents for every fixed asset with no disposal date.
    /// </summary>
    public class FixedAssetsInAccountingOfficeService : IFixedAssetsInAccountingOfficeService
    {
        private readonly IPritenoDbConnectionFactory _pritenoDbConnectionFactory;
        private readonly IFixedAssetsService _fixedAssetsService;
        private readonly FixedAssetsResourceWrapper _fixedAssetsResourceWrapper;

        public FixedAssetsInAccountingOfficeService(IPritenoDbConnectionFactory pritenoDbConnectionFactory,
            IFixedAssetsService fixedAssetsService,
            FixedAssetsResourceWrapper fixedAssetsResourceWrapper)
        {
            _pritenoDbConnectionFactory = pritenoDbConnectionFactory;
            _fixedAssetsService = fixedAssetsService;
            _fixedAssetsResourceWrapper = fixedAssetsResourceWrapper;
        }

        /// <summary>
        /// Generates depreciation documents for fixed assets that have not been written off within the specified year and month.
        /// </summary>
        /// <param name="year">The year in which the depreciation should be generated.</param>
        /// <param name="month">The month in which the depreciation should be generated.</param>
        /// <returns>A task that represents the asynchronous operation.</returns>
        public async System.Threading.Tasks.Task GenerateDepreciationDocuments(int year, int month)
        {
            var srtids = (await GetSrtIdsOfTrwaleWithoutLikw()).ToList();

            // An empty list adds a resource error but does not stop the call below, which then
            // gets an empty list.
            if (!srtids.Any())
                _fixedAssetsResourceWrapper.AddDepreciationNoFixedAssetsError();

            // New default additional parameters are built on each call.
            _fixedAssetsService.GenerateDepreciationDocuments(srtids, new YearMonth(year, month), new DepreciationAdditionalParameters());
        }

        private async System.Threading.Tasks.Task<List<int>> GetSrtIdsOfTrwaleWithoutLikw()
        {
            using var conn = _pritenoDbConnectionFactory.CreateCompanyConnection();
            // Assets are selected by a null SrT_DataLikw, so one with any disposal date set is
            // left out.
            return (await conn.QueryAsync<int>("SELECT SrT_SrTID FROM CDN.Trwale WHERE SrT_DataLikw IS NULl")).ToList();
        }
    }
}
