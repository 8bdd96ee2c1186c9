/*
 * Wraps a WCF client for the ApiPrzegladoweCRBR SOAP service. The constructor builds an HTTPS
 * binding with MTOM encoding and creates the client. GetPodmiotyPowiazaneByNip wraps a NIP in the
 * nested request types and unwraps the result list from the response. GetValue reads one tagged
 * field from a BeneficjentRzeczywistyTyp.
 */
using Lordaza.Logic.CRBR_V4;
using System;
using System.Linq;
using System.ServiceModel;

namespace Lordaza.Logic
{
    public class CRBRApi
    {
        public ApiPrzegladoweCRBR Api { get; private set; }

        public CRBRApi()
        {


            WSHttpBinding binding = new WSHttpBinding();
            // Transport mode secures the channel with TLS and sends no client credential, so the
            // endpoint address must be https.
            binding.Security.Mode = SecurityMode.Transport;
            binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
            binding.MessageEncoding = WSMessageEncoding.Mtom;
            // Int32.MaxValue removes the default limit on received message size, so large
            // responses are not rejected.
            binding.MaxReceivedMessageSize = Int32.MaxValue;
            binding.ReceiveTimeout = new TimeSpan(0, 10, 15);
            binding.SendTimeout = new TimeSpan(0, 10, 15);
            var endpoint = new EndpointAddress("https://bramka-crbr.mf.gov.pl:5058/uslugiBiznesowe/uslugiESB/AP/ApiPrzegladoweCRBR/2022/12/01");
            Api = new ApiPrzegladoweCRBRClient(binding,endpoint);
        }

        public SpolkaIBeneficjenciApiZapytaniaTyp[] GetPodmiotyPowiazaneByNip(string nip)
        {
            // The request uses the XmlSerializer choice pattern: Items and ItemsElementName are
            // parallel arrays, so the NIP value at index 0 is tagged as NIP at index 0.
            var szczegoly = new SzczegolyWnioskuTyp()
            {
                 Items = new object[] { nip},
                ItemsElementName = new[] { ItemsChoiceType.NIP }
            };

            var result = Api.PobierzInformacjeOSpolkachIBeneficjentach(
                new PobierzInformacjeOSpolkachIBeneficjentachRequest()
                { 
                    PobierzInformacjeOSpolkachIBeneficjentach =  new PobierzInformacjeOSpolkachIBeneficjentachTyp()
                    {
                        PobierzInformacjeOSpolkachIBeneficjentachDane = new PobierzInformacjeOSpolkachIBeneficjentachDaneTyp() 
                        {
                            SzczegolyWniosku = szczegoly
                        }
                    }
                });
            // Every level of this chain is dereferenced without a check, so a response missing any
            // level throws NullReferenceException.
            return result.PobierzInformacjeOSpolkachIBeneficjentachOdpowiedz.PobierzInformacjeOSpolkachIBeneficjentachOdpowiedzDane.ListaInformacjiOSpolkachIBeneficjentach;
        }

        public static string GetValue(BeneficjentRzeczywistyTyp item, ItemsChoiceType1 v)
        {

            // The tag's position in ItemsElementName gives its value's position in Items. For
            // example, a tag at index 2 returns Items[2].ToString(). A missing tag returns an
            // empty string.
            int index = item.ItemsElementName.ToList().IndexOf(v);
            if (index < 0)
                return string.Empty;
            return item.Items[index].ToString();
        }
    }
}
