/*
 * Gets the exchange-rate table for a given day, first from the database and, if it is not stored,
 * from the NBP web API. A fetched table is saved as one MainKursy header with its KursyWalut rates
 * inside a single transaction. On success the rates are left in KursyWalutList and the method
 * returns true. A non-OK response or any exception gives false and leaves the list as it was.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using Meltalix.Business;
using Meltalix.DB.Model;
using Newtonsoft.Json;
using NHibernate;
using RestSharp;

namespace Common.CRM.Helpers
{
    public class KursyWalutWrapper
    {
        private readonly RestClient api_nbp;

        private readonly ISession session;
        /// <summary>
        /// Filled only by a successful GetKursWaluty call, so it holds the last day loaded and
        /// stays null until then.
        /// </summary>
        public List<KursyWalut> KursyWalutList { get; private set; }

        public KursyWalutWrapper(ISession session)
        {
            this.session = session;
            this.api_nbp = new RestClient("http://api.nbp.pl/");
        }

        public bool GetKursWaluty(DateTime date)
        {
            // Only the date part is compared, so any time of day in the argument is ignored.
            var kurs = this.session.Query<MainKursy>().FirstOrDefault(a => a.DataKursu == date.Date);
            if (kurs != null)
            {
                KursyWalutList = kurs.KursyWalut.Cast<KursyWalut>().ToList();
                return true;
            }
            try
            {
                using (var tr = session.BeginTransaction())
                {
                    // Asks for table A for one day, with the date in yyyy-MM-dd form.
                    var request = new RestRequest("api/exchangerates/tables/A/"+date.ToString("yyyy-MM-dd"));
                    var response = this.api_nbp.Execute(request);
                    if (response.StatusCode != HttpStatusCode.OK)
                        return false;
                    // The body is read as a JSON array, and only its first element is used.
                    dynamic data = JsonConvert.DeserializeObject(response.Content);
                    kurs = new MainKursy { DataKursu = date.Date  ,
                        NrTabeli = data[0].no,
                        Tabela = data[0].table,
                    };
                    // The header is saved before the rates so that each rate can refer to it
                    // through MainKursy.
                    session.Save(kurs);
                    foreach (dynamic item in data[0].rates)
                    {
                        var m = new KursyWalut
                        {
                            KodWaluty = item.code,
                            Waluta = item.currency,
                            Kurs =
                                Convert.ToDecimal(item.mid.ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture)
                        };
                        m.MainKursy = kurs;
                        kurs.KursyWalut.Add(m);
                        session.SaveOrUpdate(m);
                    }
                    tr.Commit();
                    this.KursyWalutList = kurs.KursyWalut.Cast<KursyWalut>().ToList();
                }
                return true;
            }
            catch (Exception)
            {
                // Any failure, whether network, parsing or database, is swallowed here and
                // reported only as false.
                return false;
            }
        }
    }
}
