/*
 * Sends a PIT-8AR flat-rate tax advance through SendPit8AR without building any declaration XML,
 * so sign has no effect and empty strings fill both XML arguments. Status 0 or 1 is success. Any
 * other status or any exception gives an error SendResult with the message.
 */
using System;
using Common.Synchronizacja.Attributes;
using Common.Synchronizacja.Classes;
using Common.Synchronizacja.Interfaces;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Common.Core.Sign;
using Common.Enums;

using Meltalix.Business.ExternalApi;

namespace Common.Synchronizacja.Documents
{
    [Document(TypDeklaracji.PIT8AR)]
    public class Pit8ARDocument : BaseDocument, IDocument
    {
        public Pit8ARDocument(Signer signer, IProgramFKClass program, SynchronizationClass synch, Podatek podatek, string data_dir, SOAPMeltalix soap) : base(signer, program, synch, podatek, data_dir, soap) { }

        public SendResult Send(bool sign)
        {
            SendResult res = new SendResult();
            try
            {
                string info = string.Empty;
                // Kwota is sent here, not KwotaDeklaracji as in Pit28, while the success text
                // matches Pit28's.
                status = synch.SendPit8AR(podatek.NIP, podatek.Rok, podatek.Miesiac, podatek.Kwota, podatek.DataZaplaty, "", podatek.Zaplacono, "","",out info);
                if (status == 0 || status == 1)
                {
                    res.Msg ="Wysłano zaliczkę na podatek ryczałtowy";
                }
                else
                {
                    throw new Exception(info);
                }
                res.IsError = false;
            }
            catch (Exception ex)
            {
                res.IsError = true;
                res.Msg = ex.Message;
            }

            return res;
        }
    }
}
