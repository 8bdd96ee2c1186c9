/*
 * Runs e-declaration operations (XML generation, sending, UPO receipt) for one declaration id by
 * handing a newly built worker to the payload processor. Bulk UPO receipt first looks up matching
 * declaration ids for a type and month in the company database. It then runs single-declaration
 * receipt for each id in turn and combines the results with MergeAnyOk.
 */
namespace EdeclarationServices
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using Dapper;
    using DeclarationTypeExtensions;
    using EDeclarationUpoStatus;
    using EDeclarationXmlSender;
    using EDeclarationXmlSync;
    using Messaging.Contracts;
    using Priteno.Core.Abstractions;
    using Priteno.Core.Common;
    using Priteno.Core.Declarations;
    using Priteno.Core.Declarations.Edeclaration;
    using Priteno.Results;
    using ReceiveUpoMessages;
    using CDNDeklaracje;

    internal class EdeclarationService : IEdeclarationService
    {
        private readonly IServiceProvider serviceProvider;
        private readonly IPayloadProcessor payloadProcessor;
        private readonly IPritenoDbConnectionFactory connectionFactory;
        private readonly ReceiveUpoMessageFactory messageFactory;

        public EdeclarationService(
            IServiceProvider serviceProvider,
            IPayloadProcessor payloadProcessor,
            IPritenoDbConnectionFactory connectionFactory,
            ReceiveUpoMessageFactory messageFactory)
        {
            this.serviceProvider = serviceProvider;
            this.payloadProcessor = payloadProcessor;
            this.connectionFactory = connectionFactory;
            this.messageFactory = messageFactory;
        }

        /// <summary>
        /// The generator is kept in a local so its XML can be read after processing. On success the
        /// content comes from generator.GetXml() together with the processor's messages. On failure
        /// only the messages are returned, with no XML.
        /// </summary>
        public async Task<PritenoResult<XmlFileDto>> GenerateXml(int declarationId)
        {
            var generator = new EDeclarationXmlGenerator(serviceProvider);
            var result = await payloadProcessor.ProcessPayload(generator, declarationId);

            return result.Match(
                messages => PritenoResult<XmlFileDto>.Ok(new XmlFileDto { Content = generator.GetXml() }).With(messages),
                messages => PritenoResult<XmlFileDto>.Fail().With(messages));
        }

        public Task<PritenoResult> SendDeclaration(int declarationId, string signingInfo)
        {
            var sender = new EDeclarationXmlSenderService(signingInfo, serviceProvider);
            return payloadProcessor.ProcessPayload(sender, declarationId);
        }

        public Task<PritenoResult> ReceiveUpo(int declarationId)
        {
            var receiver = new EDeclarationUpoReceiver(serviceProvider);
            return payloadProcessor.ProcessPayload(receiver, declarationId);
        }

        /// <summary>
        /// An empty lookup returns a failure with the no-declarations error and calls no receiver.
        /// </summary>
        public async Task<PritenoResult> ReceiveUpo(TypDeklarEnum declarationType, int year, int month, CancellationToken cancellationToken)
        {
            var ids = await QueryDeclarationIds(declarationType, new YearMonth(year, month));

            // Materialising once lets the emptiness check and the loop share one sequence without
            // enumerating the query result twice.
            var declarationIds = ids.ToArray();
            if (declarationIds.Any() == false)
            {
                return PritenoResult.Fail(messageFactory.CreateNoDeclarationsError(declarationType));
            }

            var results = await ReceiveUpoBatch(declarationIds);
            return PritenoResult.MergeAnyOk(results);
        }

        /// <summary>
        /// The ids are awaited one after another, not in parallel, and the list holds one result
        /// per id in the same order. A failed result does not stop the remaining ids.
        /// </summary>
        private async Task<List<PritenoResult>> ReceiveUpoBatch(int[] declarationIds)
        {
            var results = new List<PritenoResult>();
            foreach (var declarationId in declarationIds)
            {
                results.Add(await ReceiveUpo(declarationId));
            }

            return results;
        }

        /// <summary>
        /// One requested type may be expanded into several stored types, and year and month are
        /// passed as the single integer produced by YearMonth.AsInt().
        /// </summary>
        private async Task<IEnumerable<int>> QueryDeclarationIds(TypDeklarEnum declarationType, YearMonth yearMonth)
        {
            var declarationTypes = declarationType.ExpandDeclarationTypes();

            using IDbConnection sqlConnection = connectionFactory.CreateCompanyConnection();

            // For PIT4R, DENSE_RANK over each DKN_PraID keeps only the rows with that employee's
            // highest DkN_Numer, all of them on ties. Unlike the other branch, this one does not
            // filter on DkN_Finalna.
            if (declarationType == TypDeklarEnum.PIT4R)
            {
                return await sqlConnection.QueryAsync<int>("SELECT d.DkN_DkNID FROM (SELECT DkN_DkNID, DENSE_RANK() OVER (PARTITION BY DKN_PraID ORDER BY DKN_Numer DESC) numer_rank FROM CDN.DeklNag WHERE DkN_TypDeklar IN @DeclarationTypes AND DkN_RokMiesiac = @YearMonth) d WHERE d.numer_rank = 1", new DeclarationQueryParameters<TypDeklarEnum[], int>(declarationTypes, yearMonth.AsInt()));
            }

            // Every other type returns only final declarations, sorted by type and then number,
            // both descending.
            return await sqlConnection.QueryAsync<int>("SELECT DkN_DkNID FROM CDN.DeklNag WHERE DkN_TypDeklar IN @DeclarationTypes AND DkN_Finalna = 1 AND DkN_RokMiesiac = @YearMonth ORDER BY DkN_TypDeklar DESC, DkN_Numer DESC", new DeclarationQueryParameters<TypDeklarEnum[], int>(declarationTypes, yearMonth.AsInt()));
        }
    }
}
