using Meltalix.Business;
using Meltalix.Business.ExternalApi;
using Meltalix.DB.Model;
using NHibernate;
using NHibernate.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;

namespace Common.Scan
{
    /// <summary>
    /// Searches document text either in local OCR files or through the web API.
    /// </summary>
    public class SearchInInvoice
    {
        /// <summary>
        /// Wyszukuje konkretną frazę w dokumentzie
        /// UWAGA!!! Wyszukiwania dotyczy materii tekstowej na podstawie OCR, 
        /// co oznacza że w tekście mogą wystąpić nienaturalne odstepy lub problemy z wielkościa liter !!!!!!
        /// </summary>
        /// <param name="list">Lista dokumnetów</param>
        /// <param name="searchText">Szukany tekst</param>
        /// <returns></returns>
        public static List<DaneFaktury> Search(ISession session, List<DaneFaktury> list, string searchText)
        {
            List<DaneFaktury> result = new List<DaneFaktury>();

            foreach (DaneFaktury df in list)
            {
                // Runs one query per document. Result files that are missing on disk are skipped.
                foreach(var ocr in session.Query<OcrResults>().Where(a=> a.DaneFakturyID == df.ID))
                {
                    //jeżeli istnieje plik wyników OCR
                    if (File.Exists(ocr.Result))
                    {
                        //odczytaj plik
                        string str = File.ReadAllText(ocr.Result);
                        XmlDocument doc = new XmlDocument();
                        // A result file that is not valid XML throws and aborts the whole search.
                        doc.LoadXml(str);

                        //wyszukaj naszej frazy w tekście
                        if (doc.InnerText.IndexOf(searchText, System.StringComparison.OrdinalIgnoreCase) > -1)
                        {
                            result.Add(df);
                            // One match is enough, so the document's remaining OCR results are
                            // skipped and it is added only once.
                            break;
                        }
                    }
                }                
            }

            return result;
        }

        /// <summary>
        /// Any API failure is passed on to the caller.
        /// </summary>
        public static List<DaneFaktury> SearchEva(ContextApp context, List<DaneFaktury> list, string searchText)
        {
            List<DaneFaktury> result = new List<DaneFaktury>();
            //stwórz słownik wszystkich dokumentów
            //link webowy lub internetowa lista dokumentów z panelu operatora (lista ID web)
            EvaAPI evaAPI = new EvaAPI(context.Licencja.ServiceEvaUrl);

            evaAPI.Login(Meltalix.App.MobConstants.EvaApiUser, Meltalix.App.MobConstants.EvaApiPassword);

            // Web indexes are joined with '|', which is how the search API receives the document
            // list.
            string webIndeksy = string.Join("|",list.Select(a=>a.WebIndeks));

            //pobierz z WEB dokuemnty w których występuje wyszukiwany tekst
            var wynik = evaAPI.SearchInInvoices(searchText, webIndeksy);

            foreach(var id_db in wynik)
            {
                var found = list.FirstOrDefault(z => z.WebIndeks == id_db);
                // An ID the API returns that is not in the list adds null to the result.
                result.Add(found);
            }

            return result;
        }
    }
}
