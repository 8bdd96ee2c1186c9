/*
 * Sends a PPK declaration through SendPitPPK. The declaration XML goes through GetBase64String,
 * and when sign is true a signed copy is encoded the same way. Status 0 or 1 is success. Any other
 * status, or any exception, including one raised while signing, becomes an error SendResult
 * carrying the message.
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
    [Document(TypDeklaracji.PPK)]
    public class PPKDocument : BaseDocument, IDocument
    {
        public PPKDocument(Signer signer, IProgramFKClass program, SynchronizationClass synch, Podatek podatek, string data_dir, SOAPMeltalix soap) : base(signer, program, synch, podatek, data_dir, soap) { }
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
                // DateTime.Now fills the second date, so that value reflects the moment of sending
                // rather than anything stored in podatek.
                status = synch.SendPitPPK(podatek.NIP,podatek.Rok,podatek.Miesiac,podatek.Kwota,podatek.DataZaplaty,DateTime.Now,podatek.Notatka,podatek.Zaplacono,edekxml,podpisedekxml,out info);
                if (status == 0 || status == 1)
                {
                    res.Msg = "Wysłano deklarację PPK";
                }
                else
                {
                    // Throwing routes the failure through the single catch, which sets IsError and
                    // uses info as the message.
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
