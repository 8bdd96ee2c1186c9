/*
 * Sends a ZUS DRA declaration through the synchronization service, as a regular DRA or, when the
 * wspolnik flag is set, through SendZusWspolnik. The declaration XML goes through GetBase64String,
 * and when sign is true a signed copy from GetSignedXml is encoded the same way. A status of 0 or
 * 1 counts as success. Any other status, and any exception along the way, yields a SendResult with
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
    [Document(TypDeklaracji.DRA)]
    public class DraDocument : BaseDocument, IDocument
    {
        public DraDocument(Signer signer, IProgramFKClass program, SynchronizationClass synch, Podatek podatek, string data_dir, SOAPMeltalix soap) : base(signer, program, synch, podatek, data_dir, soap) { }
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
                // The cast to bool throws if the entry is not a boxed bool (null included), and
                // that is caught below as an error result.
                if (!(bool)podatek.Zmienne["wspolnik"])
                {

                    status = synch.SendDRA(podatek.NIP, podatek.Rok, podatek.Miesiac, podatek.Kwota, podatek.DataZaplaty, "S", podatek.Zmienne["numer"].ToString(), podatek.Zmienne["deklaracja"].ToString(), podatek.Zaplacono, podatek.Notatka, edekxml, podpisedekxml, out info);
                }
                else
                {

                    // Dashes are stripped from the partner identifier, e.g. "12-34" becomes
                    // "1234".
                    status = synch.SendZusWspolnik(podatek.NIP, podatek.Rok, podatek.Miesiac, podatek.Zmienne["ident_wspolnik"].ToString().Replace("-", ""), podatek.Kwota, podatek.DataZaplaty, "S", podatek.Zmienne["numer"].ToString(), podatek.Zmienne["deklaracja"].ToString(), podatek.Zaplacono, edekxml, podpisedekxml, out info);
                }
                if (status == 0 || status == 1)
                {
                    res.Msg += "Wysłano deklaracje ZUS-DRA";
                }
                else
                {
                    // The service's info text becomes the exception message, so the catch copies
                    // it into res.Msg.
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
