/*
 * Sends an annual PIT-36 declaration through SendRocznyPit, with the owner identifier, year,
 * declaration item and realization date, but no month. The XML goes through GetBase64String, plus
 * a signed, encoded copy when sign is true. Status 0 or 1 is success. Any other status or
 * exception yields an error SendResult with the message.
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

    [Document(TypDeklaracji.PIT36)]
    public class Pit36Document : BaseDocument, IDocument
    {
        public Pit36Document(Signer signer, IProgramFKClass program, SynchronizationClass synch, Podatek podatek, string data_dir, SOAPMeltalix soap) : base(signer, program, synch, podatek, data_dir, soap) { }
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
                // The boolean argument is true only when TypFormularza equals "36L" exactly. For
                // example, "36" or "36l" send false. The owner identifier keeps its dashes.
                status = synch.SendRocznyPit(podatek.NIP, podatek.Zmienne["ident_wlasciciela"].ToString(), podatek.Rok, podatek.DeklaracjaItem, podatek.DataRealizacji, podatek.TypFormularza == "36L", podatek.Zaplacono, podatek.Notatka, edekxml, podpisedekxml, out info);

                if (status == 0 || status == 1)
                {
                    res.Msg = "Wysłano deklaracje PIT-36";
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
