/*
 * Connects the program's accounting-system interface to a REST service through one `MBRestApi`
 * client, built in the constructor from configuration. `Zaloguj` turns a company name into
 * `companyId`. It then loads company details, contractors, VAT rates, vehicles and countries into
 * properties. Later lookups such as `KontrahentExistByNip` and `StawkaVatBySymbol` search those
 * properties in memory. Every per-company API call uses `companyId`, so `Zaloguj` must run first,
 * and `Wyloguj` clears the cached data. Many interface members return fixed values such as null,
 * empty lists, false or true.
 */
using Common.Enums;
using Common.FK.Items;
using Common.FK.Items.Interfaces;
using Common.Functions;
using Common.MojeBiuro.Class;
using Fk.MojeBiuro;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;
using Meltalix.DB;
using Meltalix.Lang;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common.MojeBiuro
{
    public partial class MojeBiuroClass : ProgramFkBase, IDisposable, IProgramFKClass
    {
        public MBRestApi mBRestApi;
        /// <summary>
        /// Set by `Zaloguj` and passed to every per-company API call. `Wyloguj` sets it to -1.
        /// </summary>
        private long companyId;
        public readonly object SposobZaplaty;
        public FirmaDane Firma { get; set; }

        public IEnumerable<Vehicle> PojazdyList { get; set; }

        public List<string> RejestryZakup { get; }
        public List<string> RejestrySprzedazy
        {
            get
            {
                return null;
            }
        }
        public List<string> Operatorzy { get; set; }
        public List<StawkaVat> NazwyStawekVat { get; private set; }

        public ProgramFKTyp TypProgramu => ProgramFKTyp.MojeBiuro;

        public List<KategoriaKodOpisClass> KategorieList { get; private set; }
        public IList<CountryItem> Countries { get; internal set; }
        /// <summary>
        /// Each read builds a new empty list, so nothing added to the returned list is kept.
        /// </summary>
        public List<RachunekBnkItem> RachunkiBankowe
        {

            get
            {
                return new List<RachunekBnkItem>();
            }
        }

        public MojeBiuroClass()
        {
            // The API key is stored encrypted in configuration and is decrypted before it is given
            // to the client.
            string url = KonfiguracjaTableHelper.GetConfigValue(KonfiguracjaField.MB_ApiEndpoint);
            string apiKey = Converters.Decrypt(KonfiguracjaTableHelper.GetConfigValue(KonfiguracjaField.MB_ApiKey));
            mBRestApi = new MBRestApi(url, apiKey);

            // Kod values are sent to the service as is. Rodzaj 1 marks the vehicle
            // categories.
            KategorieList = new List<KategoriaKodOpisClass>()
            {
                new KategoriaKodOpisClass(){ID=1,Kod="vehicle_fuel",Opis="Zakup paliwa do pojazdu",Rodzaj = 1},
                new KategoriaKodOpisClass(){ID=2,Kod="cost",Opis="Inne wydatki związane z działalnością gospodarczą",Rodzaj = 0},
                new KategoriaKodOpisClass(){ID=3,Kod="purchase_trade_goods",Opis="Zakup tow. handlowych oraz materiałów podst.",Rodzaj = 0},
                new KategoriaKodOpisClass(){ID=4,Kod="vehicle_expense",Opis="Inne wydatki związane z bieżącym użytkowaniem pojazdu",Rodzaj = 1},
            };
        }
        #region IProgramFkClass

        /// <summary>
        /// Clears the cached contractors, VAT rates and company data. Vehicles and countries keep
        /// their last loaded values.
        /// </summary>
        public void Wyloguj()
        {
            KontrahenciList = null;
            NazwyStawekVat = null;
            Firma = null;
            companyId = -1L;
        }

        /// <summary>
        /// Runs a full login with only the company name. `Zaloguj` ignores the other arguments, so
        /// they can be null. The error text is discarded, and the result is always true.
        /// </summary>
        public bool ZmienFirme(ZmienFirmeParam p)
        {
            string err;
            return Zaloguj(null, p.Firma, null, null, false, null, out err);
        }

        /// <summary>
        /// `GetCompanyId` and `GetFirmaDane` run outside the try block, so their failures reach the
        /// caller. A failure in any of the four loaders is caught and stored in `Error` and `err`,
        /// and the loaders after it are skipped. `OnLogin` still runs and the method returns true,
        /// so callers must check `err` or `Error` rather than the return value.
        /// </summary>
        public bool Zaloguj(string server, string catalog, string userID, string pass, bool winAuth, object dodatkowe, out string err)
        {
            err = "";
            Error = null;
            companyId = mBRestApi.GetCompanyId(catalog);
            Firma = GetFirmaDane(false);
            try
            {

                // `Firma` is assigned before this call because `GetKontrahenci` puts `Firma.Nazwa`
                // into its error message.
                GetKontrahenci();

                GetStawkiVat();

                GetPojazdy();

                GetCountries();
            }
            catch (Exception e)
            {
                Error = e;
                err = e.Message;
            }
            OnLogin();
            return true;
        }
        /// <summary>
        /// Keeps the service label in `Nazwa`. `StawkaVatBySymbol` later matches symbols against
        /// that label.
        /// </summary>
        private void GetStawkiVat()
        {
            var list = new List<StawkaVat>();

            var vats = mBRestApi.GetVatCode(companyId);
            foreach (var item in vats)
            {
                var vat = new StawkaVat()
                {
                    Nazwa = item.Label,
                    ID = item.Id,
                    Wartosc = item.Rate
                };
                list.Add(vat);
            }
            NazwyStawekVat = list;
        }

        private void GetCountries()
        {
            List<CountryItem> list = new List<CountryItem>();
            var countries = mBRestApi.GetCountries(companyId);
            foreach (var country in countries)
            {
                // Null entries from the service are skipped rather than mapped.
                if (country == null) continue;

                CountryItem countryItem = new CountryItem(country.Id, country.Code, country.Name);
                list.Add(countryItem);
            }
            Countries = list;
        }

        /// <summary>
        /// Disposing only logs out and leaves the API client as it is.
        /// </summary>
        void IDisposable.Dispose()
        {
            Wyloguj();
        }

        public List<BankItem> GetBankiList()
        {
            return null;
        }

        /// <summary>
        /// A non-numeric id returns null without calling the API. For example, "123" requests
        /// document 123 of the current company, while "abc" returns null.
        /// </summary>
        public object GetDocumentById(string id, params string[] p)
        {
            if (long.TryParse(id, out long _id))
            {
                return mBRestApi.GetDocument(_id, companyId);
            }

            return null;
        }

        /// <summary>
        /// The `dodatkowe` argument is not used. The accounting period is the current calendar
        /// year, and `VAT7` is true only when `VatPayer` equals 1.
        /// </summary>
        public FirmaDane GetFirmaDane(bool dodatkowe)
        {
            var c = mBRestApi.GetCompanyInfo(companyId);
            // The name is cut to 200 characters, and `NazwaProgramFK` is then cut further to 100.
            // A 250-character name gives a 200-character `Nazwa1` and a 100-character
            // `NazwaProgramFK`.
            if (c.Name.Length > 200)
            {
                c.Name = c.Name.Substring(0, 200);
            }

            var _firma = new FirmaDane()
            {
                Nazwa1 = c.Name,
                NazwaProgramFK = c.Name,
                Active = true,
                RodzajKsiegowosci = Common.Enums.RodzajKsiegowosci.ksiegi,
                BiezacyOkresObrach = DateTime.Now.Year,
                NIP = c.Nip,
                VAT7 = c.VatPayer == 1,
                TypDokumentuDlaDeklaracji = "",
                FormaPlatnosciDlaDeklaracji = "",
                IzbaCelnaAKCWW = "",
                Wlasciciele = new List<Wspolnik>()
            };

            if (_firma.NazwaProgramFK.Length > 100)
            {
                _firma.NazwaProgramFK = _firma.NazwaProgramFK.Substring(0, 100);
            }

            return _firma;
        }

        public List<Wspolnik> GetWlasciciele()
        {
            return new List<Wspolnik>();
        }

        /// <summary>
        /// Any failure is rethrown with the company name in front of the original message, and the
        /// original exception is kept as the inner one. `Zaloguj` catches it. `KontrahenciList` is
        /// replaced only after the whole list maps without error.
        /// </summary>
        public void GetKontrahenci()
        {
            try
            {
                IEnumerable<Common.MojeBiuro.Class.Contractor> lst = mBRestApi.GetContractors(companyId);

                var _list = new List<IKontrahentItem>();

                foreach (var k in lst)
                {
                    if (k == null) continue;
                    var tmp = new KontrahentItem()
                    {
                        ID = ((int)k.Id),
                        NIP = k.Nip,
                        Akronim = k.Name,
                        Miejscowosc = k.City,
                        Adres = k.Street,
                        KodPocztowy = k.Zip,
                        Kraj = k.Country,
                        Telefon = k.Phone,
                        Email = k.Email,
                        StronaWWW = k.Url,
                        Poczta = k.City,
                        FormaPlatnosci = k.PaymentMethod,
                        PrzelewDni = k.PaymentDays
                    };
                    tmp.UstawNazwe(k.Name);
                    _list.Add(tmp);
                }
                KontrahenciList = _list;
            }
            catch (Exception e)
            {
                throw new Exception(string.Format(MainLang.ErrorGetCustomerList, Firma.Nazwa) + ":\n " + e.Message, e);
            }
        }
        /// <summary>
        /// Stores the sequence exactly as the client returns it, without copying it or removing
        /// null entries.
        /// </summary>
        public void GetPojazdy()
        {
            var lst = mBRestApi.GetVehicle(companyId);

            PojazdyList = lst;
        }
        public PreliminarzItem GetPrzeliminarzItemById(string id)
        {
            return null;
        }

        public T GetRVatByID<T>(string id) where T : class
        {
            return default(T);
        }

        public string GetSqlNameByFirmName(string firma)
        {
            return null;
        }

        public List<WydrukDaneClass> GetWydruki(string type, WydrukTyp wydrukTyp)
        {
            return null;
        }

        /// <summary>
        /// Searches the cached list and returns the first contractor whose `NIP` matches exactly,
        /// using a case-sensitive comparison. Entries without a `NIP` are skipped.
        /// `KontrahenciList` must be loaded before this is called.
        /// </summary>
        public ExistResult KontrahentExistByNip(string nip)
        {
            var knt = KontrahenciList.FirstOrDefault(x => x.NIP != null && x.NIP.Equals(nip));
            if (knt == null)
            {
                return new ExistResult(false);
            }
            return new ExistResult(true) { ItemId = (knt.ID) };
        }

        public List<PreliminarzItem> LoadPrzeliminarzData(LoadPreliminarzParams p)
        {
            return null;
        }

        /// <summary>
        /// Removes spaces from the symbol's enum name and compares the result with the VAT labels
        /// loaded at login. Returns null when no label matches.
        /// </summary>
        public StawkaVat StawkaVatBySymbol(StawkaVatSymbol v)
        {
            return NazwyStawekVat.FirstOrDefault(x => x.Nazwa.Equals(v.ToString().Replace(" ", "")));
        }

        /// <summary>
        /// Company names are the keys of the dictionary returned by `GetCompanies`, sorted with the
        /// default string comparer. The rethrow keeps only the message, so the inner exception and
        /// original stack are lost.
        /// </summary>
        protected override List<string> GetFirmyAll()
        {
            var list = new List<string>();
            try
            {
                list = mBRestApi.GetCompanies().Keys.ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            return list.OrderBy(q => q).ToList();
        }

        /// <summary>
        /// Sends only the name, city, postal code, ISO country code, street and `NIP`. The returned
        /// item is built from the record the service sends back, so its `ID` and the other fields
        /// come from the service.
        /// </summary>
        public KontrahentItem AddContractor(KontrahentItem kontrahent)
        {
            var newKnt = new Common.MojeBiuro.Class.Contractor()
            {
                Name = kontrahent.Nazwa,
                City = kontrahent.Miejscowosc,
                Zip = kontrahent.KodPocztowy,
                Country = kontrahent.IsoCode,
                Street = kontrahent.UlicaNrDomuLokalu,
                Nip = kontrahent.NIP,
            };
            newKnt = mBRestApi.AddContractor(newKnt, companyId);

            var tmp = new KontrahentItem()
            {
                ID = ((int)newKnt.Id),
                NIP = newKnt.Nip,
                Akronim = newKnt.Name,
                Miejscowosc = newKnt.City,
                Adres = newKnt.Street,
                KodPocztowy = newKnt.Zip,
                Kraj = newKnt.Country,
                Telefon = newKnt.Phone,
                Email = newKnt.Email,
                StronaWWW = newKnt.Url,
                Poczta = newKnt.City,
                FormaPlatnosci = newKnt.PaymentMethod,
                PrzelewDni = newKnt.PaymentDays
            };
            tmp.UstawNazwe(newKnt.Name);
            return tmp;
        }

        /// <summary>
        /// Returns the id the client reports for the new expense, or null, within the current
        /// company.
        /// </summary>
        internal long? AddExpense(Common.MojeBiuro.Class.Expense rvat)
        {
            return mBRestApi.AddExpense(rvat, companyId);
        }

        public bool KontrahentKodExist(string kod)
        {
            return false;
        }

        public bool KontrahentExistByPESEL(string pesel)
        {
            return false;
        }

        public List<ZapisKBItem> GetZapisyKBNierozl(string rachunek, TypRejestru typRejestru)
        {
            return new List<ZapisKBItem>();
        }

        /// <summary>
        /// These fixed answers report every document and preliminary item as already existing.
        /// </summary>
        public bool DocumentExist(string nrDok, object kntId) => true;

        public string GetDatabaseName(string firma) => string.Empty;

        public bool PreliminarzItemExist(string id) => true;

        public List<RejestrVatItem> SearchInvoiceInFk(DateTime dataOd, DateTime dataDo, string firma, string nip, string nazwaKnt)
        {
            return new List<RejestrVatItem>();
        }

        public NotaOdsetkItem GetNotaOdsetkowa(object id)
        {
            return new NotaOdsetkItem();
        }

        /// <summary>
        /// Always reports zero documents, whatever the register, period or company.
        /// </summary>
        public int GetIloscDokByOkres(TypRejestru typRejestru, DateTime okres, string firma)
        {
            return 0;
        }
        #endregion
    }
}
