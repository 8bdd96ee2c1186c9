/*
 * Validates whether a JPK record may be sent by running four checks in a fixed order. For the
 * first check that matches, it returns a failure built by the injected message factory; if none
 * match, it returns success. Only the unlock check touches the database, through a connection
 * supplied by the caller, which this class does not dispose. The other checks read fields of
 * JpkSendingValidationData directly.
 */
using Dapper;
using Priteno.Core.Declarations.Jpk.Send.Models;
using Priteno.Results;
using Priteno.Results.Messages;
using Priteno.Results.Messages.Abstraction;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;

namespace JpkSending
{
    internal class JpkSendingValidator
    {
        private readonly IDbConnection connection;
        private readonly Priteno.Core.Declarations.Edeclaration.Checkers.DeclarationMessageFactory messageFactory;

        public JpkSendingValidator(IDbConnection connection, Priteno.Core.Declarations.Edeclaration.Checkers.DeclarationMessageFactory messageFactory)
        {
            this.messageFactory = messageFactory;
            this.connection = connection;
        }

        public async Task<PritenoResult> ValidateAsync(JpkSendingValidationData d)
        {
            if (this.IsAlreadySent(d))
            {
                return PritenoResult.Fail(this.messageFactory.CreateJpkAlreadySentError());
            }
            if (this.IsAlreadyMerged(d))
            {
                return PritenoResult.Fail(this.messageFactory.CreateJpkAlreadyMergedError());
            }
            // A true result here means the linked declaration is not locked, which stops sending.
            // The error is reported for JPK_V7M whatever JPK_Typ holds.
            if (await IsDeclarationUnblockedAsync(d))
            {
                return PritenoResult.Fail(this.messageFactory.CreateUnlockErrorForType(CDNDeklaracje.TypDeklarEnum.JPK_V7M));
            }
            if (RequiresEdeclaration(d))
            {
                return PritenoResult.Fail(this.messageFactory.CreateUseEdeclarationErrorForType(CDNDeklaracje.TypDeklarEnum.JPK_V7M));
            }
            return PritenoResult.Ok();
        }

        /// <summary>
        /// A null status and a status of 0 both mean not yet sent. Any other value, such as 2,
        /// returns true.
        /// </summary>
        private bool IsAlreadySent(JpkSendingValidationData d)
        {
            int? jPK_Status = d.JPK_Status;
            if (jPK_Status != null)
            {
                jPK_Status = d.JPK_Status;
                int defaultValue = default(int);
                return !(jPK_Status.GetValueOrDefault() == defaultValue & jPK_Status.HasValue);
            }
            return false;
        }

        /// <summary>
        /// Applies the same rule as IsAlreadySent to JPK_JPKScaID: a non-null, non-zero id means
        /// the record is treated as already merged.
        /// </summary>
        private bool IsAlreadyMerged(JpkSendingValidationData d)
        {
            int? jPK_JPKScaID = d.JPK_JPKScaID;
            if (jPK_JPKScaID != null)
            {
                jPK_JPKScaID = d.JPK_JPKScaID;
                int defaultValue = default(int);
                return !(jPK_JPKScaID.GetValueOrDefault() == defaultValue & jPK_JPKScaID.HasValue);
            }
            return false;
        }

        /// <summary>
        /// A null or 0 DkNID returns false without a query. Otherwise DkN_Zablokowana is read for
        /// that id; a value of 0 returns true, and any other value returns false.
        /// </summary>
        private async Task<bool> IsDeclarationUnblockedAsync(JpkSendingValidationData d)
        {
            if (d.JPK_DkNID != null)
            {
                int? jPK_DkNID = d.JPK_DkNID;
                int defaultValue = default(int);
                if (!(jPK_DkNID.GetValueOrDefault() == defaultValue & jPK_DkNID.HasValue))
                {
                    int num = await this.connection.QueryFirstAsync<int>("SELECT DkN_Zablokowana FROM CDN.DeklNag WHERE DkN_DkNID = @DeclarationId", new DeclarationIdParam<int?>(d.JPK_DkNID), null, null, null);
                    return num == 0;
                }
            }
            return false;
        }

        /// <summary>
        /// True only when all three conditions hold: JPK_Typ is exactly JPK_V7M or JPK_V7K
        /// (case-sensitive), the form variant is 1, and the period start is present and on or after
        /// the cutoff built below. A missing period start returns false.
        /// </summary>
        private bool RequiresEdeclaration(JpkSendingValidationData d)
        {
            if (d.JPK_Typ == "JPK_V7M" || d.JPK_Typ == "JPK_V7K")
            {
                if (d.JPK_WariantFormularza == 1)
                {
                    DateTime? jPK_OkresOd = d.JPK_OkresOd;
                    // DateTime comparison uses ticks only, so the Utc kind on this constant does
                    // not change the outcome.
                    DateTime dateTime = new DateTime(2022, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                    if (!jPK_OkresOd.HasValue)
                    {
                        return false;
                    }
                    return jPK_OkresOd.GetValueOrDefault() >= dateTime;
                }
            }
            return false;
        }
    }
}
