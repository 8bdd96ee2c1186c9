/*
 * Looks up a taxpayer's VAT status by tax number through RejestrWLApi and shows the result in a
 * dialog. It then records the result with AddToDb in the context's database session. The waiter is
 * closed after the try/catch, so it closes both on success and after a shown error. Any exception
 * from the lookup or the storage goes to an error dialog and does not propagate.
 */
using DalreFen;
using DalreFen.ExtApi;
using Common.UI;
using Meltalix.Business;
using Meltalix.Business.ExternalApi;
using System;

namespace Meltalix.Utils.Checkers
{
    public class StatusVatChecker
    {
        public static void CheckStatusVat(string nip, ContextApp context)
        {
            context.ShowWaiter("Łączenie z serwerem", "Proszę czekać");
            try
            {
                var api = new RejestrWLApi();
                StatusPodatnikVat status = api.StatusVatPodatnika(nip);
                // Only Czynny and Zwolniony get their own message. Every other status value falls
                // through to the default branch.
                switch (status)
                {
                    case StatusPodatnikVat.Czynny:
                        CommonDialogs.InformationMessage("Podatnik jest czynnym płatnikiem VAT", nip);
                        break;
                    case StatusPodatnikVat.Zwolniony:
                        CommonDialogs.InformationMessage("Podatnik jest zwolnionym płatnikiem VAT", nip);
                        break;
                    default:
                        CommonDialogs.InformationMessage("Podatnik NIE jest czynnym płatnikiem VAT", nip);
                        break;
                }
                // Czynny and Zwolniony are stored as true and any other status as false. This runs
                // after the message, so if it throws, the status has already been shown.
                api.AddToDb(nip, (status == StatusPodatnikVat.Czynny || status == StatusPodatnikVat.Zwolniony), context.DbSession);
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
            context.CloseWaiter();
        }
    }
}
