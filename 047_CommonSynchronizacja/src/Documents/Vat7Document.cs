/*
 * Sends a VAT declaration through SendVat, with the declaration item, payment date, paid flag and
 * note. The XML goes through GetBase64String, plus a signed, encoded copy when sign is true.
 * Status 0 or 1 counts as success. Any other status, or any exception, produces a SendResult with
 * IsError set and the message.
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
    [Document(TypDeklaracji.VAT)]
    public class Vat7Document : BaseDocument, IDocument
    {
        public Vat7Document(Signer signer, IProgramFKClass program, SynchronizationClass synch, Podatek podatek, string data_dir, SOAPMeltalix soap) : base(signer, program, synch, podatek, data_dir, soap) { }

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
                // The boolean argument is true only when TypFormularza equals "7K" exactly. Any
                // other value, including null, sends false.
                status = synch.SendVat(podatek.NIP, podatek.Rok, podatek.Miesiac, podatek.DeklaracjaItem, podatek.DataZaplaty, podatek.Zaplacono, podatek.TypFormularza == "7K", podatek.Notatka, edekxml, podpisedekxml, out info);
                if (status == 0 || status == 1)
                {
                    res.Msg ="Wysłano deklaracje VAT ";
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
