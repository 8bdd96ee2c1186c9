/*
 * Sends a PIT-5 declaration through SendPit5, with the owner identifier, declaration item,
 * declared amount and a quarterly-style flag from Zmienne. The XML goes through GetBase64String,
 * plus a signed, encoded copy when sign is true. Status 0 or 1 is success. Any other status, or
 * any exception, becomes an error result carrying the message.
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
    [Document(TypDeklaracji.PIT5)]
    public class Pit5Document : BaseDocument, IDocument
    {
        public Pit5Document(Signer signer, IProgramFKClass program, SynchronizationClass synch, Podatek podatek, string data_dir, SOAPMeltalix soap) : base(signer, program, synch, podatek, data_dir, soap) { }


      

        public SendResult Send(bool sign)
        {
            SendResult res = new SendResult();
            try
            {

                string edekxml = GetBase64String(podatek.EdekXml);
                string podpisedekxml = string.Empty;
                if (sign)
                {
                    podpisedekxml = GetSignedXml(podatek.EdekXml);
                    podpisedekxml = GetBase64String(podpisedekxml);
                }
                string info = string.Empty;
                // Dashes are stripped from the owner identifier, so "12-34" becomes "1234". The
                // form flag is true only for TypFormularza "5L". The kwartal entry must be a boxed
                // bool, or the cast throws and the send ends as an error result.
                status = synch.SendPit5(podatek.NIP, podatek.Rok, podatek.Miesiac, podatek.Zmienne["ident_wlasciciela"].ToString().Replace("-", ""), podatek.DeklaracjaItem, podatek.KwotaDeklaracji, podatek.DataZaplaty, podatek.TypFormularza == "5L", podatek.Notatka, podatek.Zaplacono, edekxml, podpisedekxml, (bool)podatek.Zmienne["kwartal"], out info);

                if (status == 0 || status == 1)
                {
                    res.Msg = "Wysłano deklaracje PIT-5";
                }
                else
                {
                    // info becomes the message that the catch stores in res.Msg.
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
