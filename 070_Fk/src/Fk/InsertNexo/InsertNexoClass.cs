/*
 * Connects the application to one accounting database through two routes: raw SQL Server queries
 * built from stored connection settings, and a Sfera handle from the Moria library. It turns that
 * database's dictionaries, contractors, VAT register entries and settlements into the
 * application's own item types. The expected order is as follows. Init loads the SQL settings.
 * GetFirmyAll and GetProductTypes list the databases and licensed products. UruchomSfere opens the
 * Sfera handle for one database. Zaloguj or ZmienFirme then sign in and call LoadParameters, which
 * fills the cached lists. Later lookups such as GetRVatByID, GetRozrachunki and StawkaVatBySymbol
 * read those cached lists, so they return nulls or empty results if called before LoadParameters
 * has run.
 */
using Common.Enums;
using Common.FK.Items;
using Common.FK.Items.Interfaces;
using Common.Functions;
using Common.InsertNexo.Items;
using Fk.InsertNexo.Dialogs;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Sfera;
using InsERT.Mox.ObiektyBiznesowe;
using InsERT.Mox.Product;
using Telrivan.API.Items;
using InsERT.Mox;
using Meltalix.DB;
using Meltalix.DB.Model;
using Meltalix.Data;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using KontrahentInsertNexoItem = Fk.InsertNexo.Classes.KontrahentInsertNexoItem;
using KsiegowoscNexoItem = Fk.InsertNexo.Classes.KsiegowoscNexoItem;
using NWKategoriaKsiegowa = InsERT.Moria.ModelDanych.KategoriaKsiegowa;
using PozycjaVatInsertNexo = Fk.InsertNexo.Classes.PozycjaVatInsertNexo;
using Kontakt = InsERT.Moria.ModelDanych.Kontakt;
using RejestrVatInsertNexoItem = Fk.InsertNexo.Classes.RejestrVatInsertNexoItem;
using StawkaVat = Meltalix.Data.Items.StawkaVat;

namespace Fk.InsertNexo
{
    /// <summary>
    /// Most interface members are implemented directly. The explicit IProgramFKClass members at the
    /// end only forward to the same-named ProgramFkBase members.
    /// </summary>
    public class InsertNexoClass : ProgramFkBase, IDisposable, IProgramFKClass
    {
        /// <summary>
        /// Set only by Init from the stored JSON configuration. ExecuteQuery, GetFirmyAll and
        /// UruchomSfere all read it, so any of them called before Init fails on a null reference.
        /// </summary>
        private SqlConnectionVars sqlConnectionVars;

        /// <summary>
        /// Stays null until UruchomSfere assigns it. Every method that reads dictionaries,
        /// contractors or VAT entries goes through this handle, so they all need UruchomSfere
        /// first.
        /// </summary>
        public Uchwyt Sfera { get; private set; }

        /// <summary>
        /// Replaced with freshly read data after each successful Zaloguj or ZmienFirme.
        /// </summary>
        public FirmaDane Firma { get; set; }

        public List<DaneIdKodClass> Opisy { get; private set; }

        public List<DaneClass> RodzajeZakupu { get; private set; }

        public List<StawkaVat> NazwyStawekVat { get; private set; }

        public ProgramFKTyp TypProgramu
        {
            get { return ProgramFKTyp.Nexo; }
        }

        /// <summary>
        /// Filled by GetTransakcje with active transactions that have a purchase purpose
        /// (CelZakupu), sorted by Kod. GetRVatByID resolves purchase entries against it.
        /// </summary>
        public List<TransakcjaVatNexoItem> TransakcjeZakupu { get; private set; }

        /// <summary>
        /// Filled by GetTransakcje with active transactions that have no purchase purpose, sorted
        /// by Kod.
        /// </summary>
        public List<TransakcjaVatNexoItem> TransakcjeSprzedazy { get; private set; }

        public List<DaneClass> RodzajeOdliczen { get; private set; }

        /// <summary>
        /// Registers whose Typ is ZaPracownikami. GetRVatByID searches this list for purchase
        /// entries, and RejestryZakup projects it to codes.
        /// </summary>
        public List<RejestrVatNexoItem> RejestryVatZakupu { get; private set; }

        /// <summary>
        /// Every register without margin handling whose Typ is not ZaPracownikami.
        /// </summary>
        public List<RejestrVatNexoItem> RejestryVatSprzedazy { get; private set; }

        public List<DaneClass> EkspoatacjePojazdu { get; private set; }

        /// <summary>
        /// Fixed list built by GetDoUjeciaWKosztach. ProcentOdliczenie is a fraction, so 0.75m
        /// means 75 percent.
        /// </summary>
        public List<UjecieWKosztachItem> DoUjeciaWKosztachList { get; private set; }

        public List<DaneClass> RodzajeIdentyfikatorowPodatkowegoPodmiotu { get; set; }

        public List<ValueItem> CeleZakupu { get; set; }

        public List<ValueItem> TypyDokumentowJpkZakup { get; set; }

        public List<ValueItem> TypyDokumentowJpkSprzedaz { get; set; }

        public List<KodJPKVatItem> GrupyAsortymentuJpk { get; set; }

        public List<KodJPKVatItem> ProceduryJpk { get; set; }

        /// <summary>
        /// The getter builds a new empty list on every read, so items added through this property
        /// are not kept.
        /// </summary>
        public List<RachunekBnkItem> RachunkiBankowe
        {
            get { return new List<RachunekBnkItem>(); }
        }

        /// <summary>
        /// The getter builds a new empty list on every read, in the same way as RachunkiBankowe.
        /// </summary>
        public List<string> Operatorzy
        {
            get { return new List<string>(); }
        }

        /// <summary>
        /// Initialised here because GetKategorie calls Clear on this list instead of replacing it,
        /// which needs a non-null list on the first load.
        /// </summary>
        public List<ValueItem> KategorieKsiegoweAll { get; set; } = new List<ValueItem>();

        public List<ValueItem> KategorieZakupu { get; set; } = new List<ValueItem>();

        public List<ValueItem> KategorieZakupuPozycje { get; set; } = new List<ValueItem>();

        public List<ValueItem> KategorieSprzedazy { get; set; } = new List<ValueItem>();

        public List<ValueItem> KategorieSprzedazyPozycje { get; set; } = new List<ValueItem>();

        public List<DaneClass> StatusyKsiegowe { get; set; } = new List<DaneClass>();

        public List<DaneClass> TransakcjeVat { get; set; } = new List<DaneClass>();

        public List<ValueItem> StawkiRyczaltu { get; set; } = new List<ValueItem>();

        /// <summary>
        /// Initialised here because GetPodtypyRozrachunkow calls Clear on it before reading.
        /// GetRozrachunki iterates over it, so an unloaded list yields no settlements.
        /// </summary>
        public List<ValueItem> PodtypyRozrachunkow { get; private set; } = new List<ValueItem>();

        public InsertNexoClass() : base()
        {
        }

        /// <summary>
        /// Must run before any SQL or Sfera work, because it supplies the server, credentials and
        /// authentication mode that every later connection uses.
        /// </summary>
        public override void Init(IContextApp contextApp)
        {
            // The stored value is a JSON string. It is read through the application's database
            // session, not from a local file.
            string val = ConfiguractionWrapper.GetConfigValue<string>(Common.Enums.KonfiguracjaField.InsertNexoSqlSer, contextApp.DbSession);
            // A missing or empty setting stops initialisation with an exception, so the base Init
            // never runs without connection data.
            if (string.IsNullOrEmpty(val))
            {
                throw new Exception("Brak ustawień serwera SQL programu Insert Nexo.\nPrzejdź do konfiguracji aby ustawić.");
            }

            // The connection settings object is tagged with the database kind before the JSON
            // overwrites its fields.
            this.sqlConnectionVars = new SqlConnectionVars(Common.Enums.DbType.InserNexo);
            this.sqlConnectionVars.LoadJsonObject(val);

            // Starts with an empty contractor list, so code that reads KontrahenciList before
            // LoadParameters sees no contractors and does not get null.
            KontrahenciList = new List<IKontrahentItem>();

            // The base Init runs last, after sqlConnectionVars is ready, in case it already
            // queries the server.
            base.Init(contextApp);
        }

        /// <summary>
        /// Lists company names from launcher metadata. A name is kept only when a database with
        /// that exact ProductId also exists on the server.
        /// </summary>
        protected override List<string> GetFirmyAll()
        {
            List<string> lista = new List<string>();
            // The subquery counts rows in master.dbo.sysdatabases with the same name. ProductIds
            // that have no real database drop out, even when they still have a Version row.
            string querystring = @"SELECT [ProductId] FROM [InsERT_Launcher].[InsLauncher].[ProductMetadata] where [Key] = 'Version' " +
                "and (SELECT count(*) FROM master.dbo.sysdatabases WHERE name = [ProductId])>0";
            // The catalog argument is empty, so the query must use three-part names. Here that
            // means [InsERT_Launcher].[InsLauncher].[ProductMetadata].
            using (PolaczenieNexo connection = new PolaczenieNexo(base.GetConnectionString(sqlConnectionVars.Server, "", sqlConnectionVars.User, sqlConnectionVars.Password, sqlConnectionVars.WinAuth)))
            {
                connection.Open();

                AdapterNexo ad = new AdapterNexo(new PolecenieNexo(querystring, connection));

                DataTable dt = new DataTable();
                ad.Fill(dt);

                foreach (DataRow row in dt.Rows)
                {
                    string nazwa = row[0].ToString();
                    // Every "Nexo_" occurrence is removed from the name, so "Nexo_Demo" becomes
                    // "Demo". GetDatabaseName adds the prefix back when a database name is needed.
                    lista.Add(nazwa.Replace("Nexo_", ""));
                }
                connection.Close();
            }
            return lista;
        }

        /// <summary>
        /// Returns the products that are licensed at PRO level for one company database. The result
        /// can hold Rachmistrz, Rewizor, both, or be empty.
        /// </summary>
        public List<KeyValueItem> GetProductTypes(string dbName)
        {
            // The caller passes the bare company name, and the prefix is added here.
            dbName = "Nexo_" + dbName;
            // Doubling double quotes keeps the name valid inside the quoted identifier. Doubling
            // single quotes keeps it valid inside the IN ('...') string literal. A name such as
            // O'Neil becomes O''Neil.
            string dbIdentifier = dbName.Replace("\"", "\"\"");
            string dbLiteral = dbName.Replace("'", "''");
            // Keeps only metadata rows modified after the database was last created or restored.
            // The left joins with IS NULL checks let rows through when no creation or restore
            // record exists.
            string querystr = "SELECT [ProductId], [Key], [Value] FROM \"" + dbIdentifier + "\".[InsLauncher].[ProductMetadata] " +
                "LEFT JOIN sys.databases AS d ON d.name = [ProductId] LEFT JOIN (SELECT destination_database_name, max(restore_date) as restore_date FROM msdb.dbo.[restorehistory] " +
                "GROUP BY destination_database_name) AS r ON r.destination_database_name = [ProductId] WHERE(d.create_date < [Modified] OR d.create_date IS NULL) " +
                "AND(r.restore_date < [Modified] OR r.restore_date IS NULL) AND[ProductId] IN('" + dbLiteral + "')";
            DataTable dt = this.ExecuteQuery(querystr);

            List<KeyValueItem> productTypes = new List<KeyValueItem>();


            foreach (DataRow row in dt.Rows)
            {
                // A licence row counts when its value is anything other than "nieaktywny".
                // IsProProduct also has to find a matching ProductLevel row equal to "PRO"
                // somewhere in the same result table.
                if (row["Key"].ToString().Equals("RachmistrzLicence") && row["Value"].ToString() != "nieaktywny" && this.IsProProduct(dt, "RachmistrzProductLevel"))
                {
                    productTypes.Add(new KeyValueItem() { Id = (int)NexoProducts.Rachmistrz, Value = Tools.DescriptionAttr(NexoProducts.Rachmistrz) });
                }
                else if (row["Key"].ToString().Equals("RewizorLicence") && row["Value"].ToString() != "nieaktywny" && this.IsProProduct(dt, "RewizorProductLevel"))
                {
                    productTypes.Add(new KeyValueItem() { Id = (int)NexoProducts.Rewizor, Value = Tools.DescriptionAttr(NexoProducts.Rewizor) });
                }
            }

            return productTypes;
        }

        /// <summary>
        /// Scans the whole result table, not just the current row, because the level and the
        /// licence state are stored as separate key/value rows.
        /// </summary>
        private bool IsProProduct(DataTable dt, string key)
        {
            foreach (DataRow row in dt.Rows)
            {
                if (row["Key"].ToString() == key && row["Value"].ToString() == "PRO")
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Opens a new connection without a default catalog for every call, fills one DataTable and
        /// closes the connection. The query text is sent as given, which is why callers escape
        /// names before building it.
        /// </summary>
        public DataTable ExecuteQuery(string q)
        {
            DataTable dt = new DataTable();
            using (PolaczenieNexo connection = new PolaczenieNexo(base.GetConnectionString(sqlConnectionVars.Server, "", sqlConnectionVars.User, sqlConnectionVars.Password, sqlConnectionVars.WinAuth)))
            {
                connection.Open();
                using (AdapterNexo ad = new AdapterNexo(new PolecenieNexo(q, connection)))
                {
                    ad.Fill(dt);
                }
                connection.Close();
            }
            return dt;
        }

        /// <summary>
        /// Reads users straight from the ModelDanychContainer.Uzytkownicy table through the Sfera
        /// connection. Hidden users (Ukryty = 0 fails) are left out, and the result is sorted by
        /// display name.
        /// </summary>
        public List<UserFkItem> PobierzUzytkownikow()
        {
            List<UserFkItem> users = new List<UserFkItem>();
            // The connection comes from the open Sfera handle, so UruchomSfere must have run
            // first.
            using (var conn = Sfera.PodajPolaczenie())
            {
                using (var command = conn.CreateCommand())
                {
                    command.CommandText = @"SELECT Id, Nazwa, Login FROM ModelDanychContainer.Uzytkownicy WHERE  Ukryty = 0;";

                    conn.Open();

                    using (var reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            UserFkItem user = new UserFkItem()
                            {
                                Id = reader.GetGuid(0),
                                Value = reader.GetString(1),
                                Login = reader.GetString(2)
                            };

                            users.Add(user);
                        }
                    }
                }
            }
            // Sorting happens in memory after the reader is closed, so the SQL has no ORDER BY.
            return users
                .OrderBy(x => x.Value)
                .ToList();
        }

        /// <summary>
        /// Opens the Sfera handle for the database "Nexo_" + dbName and replaces whatever handle
        /// Sfera held before.
        /// </summary>
        public void UruchomSfere(string dbName, NexoProducts p)
        {
            DanePolaczenia danePolaczenia;
            // Windows authentication sends no SQL user or password. Otherwise the user and
            // password stored by Init are passed on.
            if (this.sqlConnectionVars.WinAuth)
            {
                danePolaczenia = DanePolaczenia.Jawne(serwer: this.sqlConnectionVars.Server, bazaDanych: "Nexo_" + dbName, uwierzytelnianieWindows: true);
            }
            else
            {
                danePolaczenia = DanePolaczenia.Jawne(serwer: this.sqlConnectionVars.Server,
                                                            bazaDanych: "Nexo_" + dbName, uwierzytelnianieWindows: false,
                                                            uzytkownikSql: this.sqlConnectionVars.User, hasloSql: this.sqlConnectionVars.Password);
            }

            MenedzerPolaczen lckSet = new MenedzerPolaczen();

            // Rachmistrz connects under the ProductBusiness licence. Every other product value,
            // Rewizor included, connects under ProductAccounting.
            ProductId prodLic = p == NexoProducts.Rachmistrz ? ProductId.ProductBusiness : ProductId.ProductAccounting;

            Sfera = lckSet.Polacz(danePolaczenia, prodLic);
        }

        /// <summary>
        /// Disposes the handle but leaves the property set, so calling any Sfera-based method
        /// afterwards uses a disposed handle.
        /// </summary>
        public void Wyloguj()
        {
            if (Sfera != null)
            {
                Sfera.Dispose();
            }
        }

        /// <summary>
        /// Signs an operator in to the handle opened by UruchomSfere. The server, catalog, winAuth
        /// and dodatkowe arguments are not read. On success it stores the credentials and reloads
        /// the company data and every parameter list. Any exception, including a null Sfera or a
        /// failure while loading, is turned into a false result with err set to the exception
        /// message.
        /// </summary>
        public bool Zaloguj(string server, string catalog, string userID, string pass, bool winAuth, object dodatkowe, out string err)
        {
            try
            {
                // The password is checked before the operator sign-in, so a wrong password gives
                // the message "Niepoprawne hasło" and not the generic sign-in failure.
                if (!Sfera.SprawdzHaslo(userID, pass))
                {
                    throw new Exception("Niepoprawne hasło");
                }
                else
                {
                    bool zalog2 = Sfera.ZalogujOperatora(userID, pass);
                    if (zalog2)
                    {
                        // The credentials go both to this instance and to the static ContextApp
                        // fields, so other parts of the application can reuse the last successful
                        // sign-in.
                        USER = userID;
                        PASS = pass;
                        Meltalix.Business.ContextApp.LastLoginUser = userID;
                        Meltalix.Business.ContextApp.LastLoginPassword = pass;
                        // Company data and parameters load only after a successful sign-in,
                        // because both read through the signed-in Sfera handle.
                        this.Firma = GetFirmaDane(true);
                        LoadParameters();

                        err = string.Empty;
                        return true;
                    }
                    else
                    {
                        throw new Exception("Błędne logowanie");
                    }
                }
            }
            catch (Exception ex)
            {
                err = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Shows the company selection dialog, preselected with p.Firma. On OK it reloads the
        /// company data and parameters. Cancelling the dialog or any exception returns false.
        /// </summary>
        public bool ZmienFirme(ZmienFirmeParam p)
        {
            try
            {
                LoginNexoDialogBase dlg = new LoginNexoDialogBase(this);
                dlg.Context = this.ContextApp as Meltalix.Business.ContextApp;
                dlg.AllFirmy = p.AllFirmy;
                dlg.SetDefaultFirma(p.Firma);

                DialogResult dr = dlg.ShowDialog();
                if (dr != DialogResult.OK)
                {
                    return false;
                }
                // Runs only after the dialog returns OK. The dialog receives this instance, so it
                // is expected to have switched the Sfera handle to the chosen company by this
                // point.
                this.Firma = GetFirmaDane(true);
                LoadParameters();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Fills every cached list that the lookup methods read. GetRVatByID, for example, needs
        /// contractors, VAT rates, currencies, transactions, registers, JPK codes and purchase
        /// purposes all loaded.
        /// </summary>
        public override void LoadParameters()
        {
            // Contractors load first. They are rebuilt from scratch each time, so contractors
            // removed from the database disappear from the list.
            this.GetKontrahenci();
            this.NazwyStawekVat = GetStawkiVat();
            this.GetOpisy();
            this.GetRodzajeZakupu();
            this.GetTransakcje();
            this.GetRodzajeOdliczen();
            this.GetRejestryZakupu();
            this.GetEkspoatacjePojazdu();
            this.GetDoUjeciaWKosztach();
            this.GetRodzajeIdentyfikatorowPodatkowegoPodmiotu();
            this.GetWaluty();
            this.GetCeleZakupu();
            this.GetTypDokumentuJpk();
            this.GetKodyAsortymentyJpk();
            this.GetProceduryJpk();
            this.GetKategorie();
            this.GetStatusyKsiegowe();
            this.GetTransakcjeVat();
            this.GetStawkiRyczaltu();
            this.GetPreproporcjeVat();
            GetPodtypyRozrachunkow();
            // ParamsLoaded is set only after every loader has returned. If any loader throws, the
            // flag keeps its previous value.
            this.ParamsLoaded = true;
        }

        public List<BankItem> GetBankiList()
        {
            return new List<BankItem>();
        }

        /// <summary>
        /// Returns the raw VAT register entry object whose numeric Id matches, or null when id is
        /// empty or no entry has that Id.
        /// </summary>
        public object GetDocumentById(string id, params string[] p)
        {
            if (string.IsNullOrEmpty(id))
            {
                return null;
            }
            // id must be a decimal integer string. A value such as "12a" makes Convert.ToInt32
            // throw a FormatException.
            int _id = Convert.ToInt32(id);

            // Wszystkie() is filtered with FirstOrDefault on the returned query, so the match is
            // made over the whole VAT register set.
            return Sfera.PodajObiektTypu<InsERT.Moria.EwidencjaVAT.IZapisyWEwidencjiVAT>().Dane.Wszystkie().FirstOrDefault(a => a.Id == _id);
        }

        /// <summary>
        /// Builds the company's own profile from the Sfera "my company" entity. When dodatkowe is
        /// true, it also attaches the list of partners from GetWlasciciele.
        /// </summary>
        public FirmaDane GetFirmaDane(bool dodatkowe)
        {
            FirmaDane firma = new FirmaDane();
            var mojaFirma = Sfera.PodajObiektTypu<InsERT.Moria.Klienci.IPodmioty>().ZnajdzMojaFirme();

            // The explicit bool cast throws if Aktywny is null.
            firma.Active = (bool)mojaFirma.Dane.Aktywny;

            // Only contacts whose kind is named "e-mail" or "telefon" are used. If several
            // contacts share a kind, the last one in the loop wins.
            foreach (Kontakt klient in mojaFirma.Dane.Kontakty)
            {
                if (klient.Rodzaj.Nazwa == "e-mail")
                {
                    firma.Email = klient.Wartosc;
                }
                else if (klient.Rodzaj.Nazwa == "telefon")
                {
                    firma.Telefon = klient.Wartosc;
                }
            }

            firma.Nazwa1 = mojaFirma.Dane.Firma.Nazwa;
            firma.Ulica = mojaFirma.Dane.AdresPodstawowy.Szczegoly.Ulica;
            firma.KodPocztowy = mojaFirma.Dane.AdresPodstawowy.Szczegoly.KodPocztowy;
            firma.Kraj = mojaFirma.Dane.AdresPodstawowy.Panstwo.Nazwa;
            // The company name is taken from the open connection's database name with the "Nexo_"
            // prefix removed, which matches what GetFirmyAll returns.
            firma.NazwaProgramFK = Sfera.PodajPolaczenie().Database.Replace("Nexo_", "");
            firma.NIP = mojaFirma.Dane.NIP;
            firma.Miejscowosc = mojaFirma.Dane.AdresPodstawowy.Szczegoly.Miejscowosc;
            firma.NrDomu = mojaFirma.Dane.AdresPodstawowy.Szczegoly.NrDomu;
            firma.NrLokalu = mojaFirma.Dane.AdresPodstawowy.Szczegoly.NrLokalu;
            firma.Poczta = mojaFirma.Dane.AdresPodstawowy.Szczegoly.Poczta;
            firma.REGON = mojaFirma.Dane.Firma.REGON;
            // The province is optional. An address without one gives an empty string instead of a
            // null name.
            firma.Wojewodztwo = (object)mojaFirma.Dane.AdresPodstawowy.Szczegoly.Wojewodztwo != null ? mojaFirma.Dane.AdresPodstawowy.Szczegoly.Wojewodztwo.Nazwa : "";

            if (dodatkowe)
            {
                firma.Wlasciciele = GetWlasciciele();
                firma.WlascicieleLoaded = true;
            }

            return firma;
        }

        /// <summary>
        /// Returns every person entity that has Wspolnik data, mapped to the partner type. Fields
        /// the source does not hold are filled with fixed defaults: an empty payer ID, the identity
        /// document type "Dowód osobisty", zero PIT and ZUS types, and DateTime.MinValue for the
        /// preference end date.
        /// </summary>
        public List<Wspolnik> GetWlasciciele()
        {
            List<Wspolnik> lista = new List<Wspolnik>();
            // Any exception is swallowed. The method then returns the partners already added,
            // which may be only part of the list, and may be empty.
            try
            {
                var osoby = Sfera.UchwytRozszerzenia.Podmioty().Dane.WszystkieOsoby().Where(a => a.Osoba.Wspolnik != null);
                foreach (InsERT.Moria.ModelDanych.Podmiot o in osoby)
                {
                    Wspolnik w = new Wspolnik()
                    {
                        Nazwisko = o.Osoba.Nazwisko,
                        Imie = o.Osoba.Imie,
                        Imie2 = o.Osoba.DrugieImie,
                        IdDokumentu = o.Osoba.SeriaINumerDokumentuTozsamosci,
                        Nip = o.NIP,
                        PESEL = o.Osoba.PESEL,
                        PlatnikID = string.Empty,
                        RodzajDokumentu = "Dowód osobisty",
                        TypPitu = 0,
                        KodUS = string.Empty,
                        TypZus = 0,
                        ZusID = 0,
                        KontoZus = string.Empty,
                        ZusPreferenceEnd = DateTime.MinValue,
                        Ulica = o.AdresPodstawowy.Szczegoly.Ulica,
                        NrDomu = o.AdresPodstawowy.Szczegoly.NrDomu,
                        NrLokalu = o.AdresPodstawowy.Szczegoly.NrLokalu,
                        Miasto = o.AdresPodstawowy.Szczegoly.Miejscowosc,
                        KodPocztowy = o.AdresPodstawowy.Szczegoly.KodPocztowy,
                        Gmina = o.AdresPodstawowy.Szczegoly.Gmina?.Nazwa,
                        Poczta = o.AdresPodstawowy.Szczegoly.Poczta,
                        Wojewodztwo = o.AdresPodstawowy.Szczegoly.Wojewodztwo?.Nazwa,
                        Notatki = string.Empty,
                        DataUrodzenia = o.Osoba.DataUrodzenia,
                        Aktywny = true
                    };
                    lista.Add(w);
                }
            }
            catch
            {
            }
            return lista;
        }

        /// <summary>
        /// Rebuilds KontrahenciList by loading all companies first and then all persons, so
        /// companies always come before persons in the list.
        /// </summary>
        public void GetKontrahenci()
        {
            this.KontrahenciList = new List<IKontrahentItem>();

            var podmioty = Sfera.PodajObiektTypu<InsERT.Moria.Klienci.IPodmioty>();
            var firmy = podmioty.Dane.WszystkieFirmy();
            this.AddKontrahentToList(firmy);

            var osoby = podmioty.Dane.WszystkieOsoby();
            this.AddKontrahentToList(osoby);
        }

        /// <summary>
        /// Converts each entity into a KontrahentItem. Persons get their PESEL and the name "Imie
        /// Nazwisko". Companies get the company name. Accounting and automatic posting defaults are
        /// stored in the Parametry collection under fixed keys.
        /// </summary>
        private void AddKontrahentToList(IEnumerable<InsERT.Moria.ModelDanych.Podmiot> podmioty)
        {
            foreach (InsERT.Moria.ModelDanych.Podmiot firma in podmioty)
            {
                var knt = new KontrahentItem()
                {
                    NIP = firma.NIP,
                    Akronim = firma.NazwaSkrocona,

                    ID = firma.Id,
                    TypPodmiotu = (firma.JestOsoba() ? TypPodmiotu.Osoba : TypPodmiotu.Firma)
                };

                // JestOsoba() decides the subject type, so this branch reads Osoba only for
                // persons, and the other branch reads Firma only for companies.
                if (knt.TypPodmiotu == TypPodmiotu.Osoba)
                {
                    knt.PESEL = firma.Osoba.PESEL;
                    knt.UstawNazwe(firma.Osoba.Imie + " " + firma.Osoba.Nazwisko);
                }
                else
                {
                    knt.UstawNazwe(firma.Firma.Nazwa);
                }

                // SetAkronim runs after UstawNazwe, so it sees the final name in case it derives
                // the short code from it.
                knt.SetAkronim();

                // Entities without accounting parameters get no "OpisZakup" or "OpisSprzedaz"
                // keys, so readers must handle keys that are missing.
                if (firma.ParametrKsiegowosci != null)
                {
                    knt.Parametry.Add("OpisZakup", firma.ParametrKsiegowosci.OpisZapisuVATZakupu);
                    knt.Parametry.Add("OpisSprzedaz", firma.ParametrKsiegowosci.OpisZapisuVATSprzedazy);
                }

                // Each automatic posting default is added only when it is set. An empty default
                // description is also left out.
                if (firma.ParametrAutomatycznejDekretacji != null)
                {
                    if (firma.ParametrAutomatycznejDekretacji.DomyslnyRodzajZakupu != null)
                    {
                        // The default purchase kind is stored as its int value, which matches the
                        // Wartosc values in RodzajeZakupu.
                        knt.Parametry.Add("DomyslnyRodzajZakupu", Convert.ToInt32(firma.ParametrAutomatycznejDekretacji.DomyslnyRodzajZakupu));
                    }
                    if (firma.ParametrAutomatycznejDekretacji.DomyslnaTransakcjaVAT != null)
                    {
                        knt.Parametry.Add("DomyslnaTransakcjaVAT", firma.ParametrAutomatycznejDekretacji.DomyslnaTransakcjaVAT.Id);
                    }
                    if (!string.IsNullOrEmpty(firma.ParametrAutomatycznejDekretacji.DomyslnyOpis))
                    {
                        knt.Parametry.Add("DomyslnyOpisAutoDekr", firma.ParametrAutomatycznejDekretacji.DomyslnyOpis);
                    }
                    if (firma.ParametrAutomatycznejDekretacji.DomyslnaKategoriaKsiegowa != null)
                    {
                        knt.Parametry.Add("DomyslnyKategoriaKsiegAutoDekr", firma.ParametrAutomatycznejDekretacji.DomyslnaKategoriaKsiegowa.Id);
                    }
                    if (firma.ParametrAutomatycznejDekretacji.DomyslnyRodzajOdliczenia != null)
                    {
                        knt.Parametry.Add("DomyslnyRodzajOdliczenia", firma.ParametrAutomatycznejDekretacji.DomyslnyRodzajOdliczenia.Value);
                    }
                }
                KontrahenciList.Add(knt);
            }
        }

        /// <summary>
        /// Maps every VAT rate to a StawkaVat. Wartosc is the fraction times 100, so a stored 0.23
        /// becomes 23, which is the value StawkaVatBySymbol compares against.
        /// </summary>
        private List<StawkaVat> GetStawkiVat()
        {
            List<StawkaVat> lista = new List<StawkaVat>();

            var baseobj = Sfera.PodajObiektTypu<InsERT.Moria.Slowniki.IStawkiVat>().Dane.Wszystkie();
            foreach (InsERT.Moria.ModelDanych.StawkaVat s in baseobj)
            {
                StawkaVat itm = new StawkaVat()
                {
                    ID = s.Id,
                    Nazwa = s.Symbol,
                    Wartosc = s.Stawka * 100
                };
                lista.Add(itm);
            }

            return lista;
        }

        /// <summary>
        /// Replaces Opisy with every business operation description. Each entry carries the Id, the
        /// text, the remarks and null as its last value.
        /// </summary>
        public void GetOpisy()
        {
            Opisy = new List<DaneIdKodClass>();

            var list = Sfera.UchwytRozszerzenia.OpisyOperacjiGospodarczych().Dane.Wszystkie();

            foreach (OpisOperacjiGospodarczej item in list)
            {
                Opisy.Add(new DaneIdKodClass(item.Id, item.Tekst, item.Uwagi, null));
            }
        }

        /// <summary>
        /// Three fixed purchase kinds. Each name is the enum member's identifier text and each
        /// value is its int. GetRVatByID matches entries to them by that int.
        /// </summary>
        private void GetRodzajeZakupu()
        {
            this.RodzajeZakupu = new List<DaneClass>()
            {
                new DaneClass()
                {
                    Nazwa=InsERT.Moria.EwidencjaVAT.RodzajZakupowVAT.ZakupyZaliczanePDoKosztow.ToString(),
                    Wartosc=(int)InsERT.Moria.EwidencjaVAT.RodzajZakupowVAT.ZakupyZaliczanePDoKosztow
                },
                new DaneClass()
                {
                    Nazwa=InsERT.Moria.EwidencjaVAT.RodzajZakupowVAT.ZakupyNiezaliczanePDoKosztow.ToString(),
                    Wartosc=(int)InsERT.Moria.EwidencjaVAT.RodzajZakupowVAT.ZakupyNiezaliczanePDoKosztow
                },
                new DaneClass()
                {
                    Nazwa = InsERT.Moria.EwidencjaVAT.RodzajZakupowVAT.Srodek_trwaly.ToString(),
                    Wartosc = (int)InsERT.Moria.EwidencjaVAT.RodzajZakupowVAT.Srodek_trwaly
                }
            };
        }

        /// <summary>
        /// Splits the active VAT transactions into purchase and sales lists. A transaction is
        /// treated as a purchase one exactly when CelZakupu is set. Inactive transactions are
        /// skipped.
        /// </summary>
        private void GetTransakcje()
        {
            this.TransakcjeZakupu = new List<TransakcjaVatNexoItem>();
            this.TransakcjeSprzedazy = new List<TransakcjaVatNexoItem>();

            var set = Sfera.PodajObiektTypu<InsERT.Moria.EwidencjaVAT.ITransakcjeVAT>().Dane.Wszystkie();
            foreach (InsERT.Moria.ModelDanych.TransakcjaVAT t in set)
            {
                if (t.Aktywna == true)
                {
                    if (t.CelZakupu != null)
                    {
                        // A missing RodzajZakupu becomes 0 through GetValueOrDefault, so the item
                        // always gets a numeric kind.
                        this.TransakcjeZakupu.Add(new TransakcjaVatNexoItem(t.Id, t.Symbol, t.Nazwa, t.RodzajZakupu.GetValueOrDefault()));
                    }
                    else
                    {
                        this.TransakcjeSprzedazy.Add(new TransakcjaVatNexoItem(t.Id, t.Symbol, t.Nazwa, t.RodzajZakupu.GetValueOrDefault()));
                    }
                }
            }
            // Both lists are re-sorted by Kod into new lists after loading.
            this.TransakcjeZakupu = this.TransakcjeZakupu.OrderBy(a => a.Kod).ToList();
            this.TransakcjeSprzedazy = this.TransakcjeSprzedazy.OrderBy(a => a.Kod).ToList();
        }

        /// <summary>
        /// Fixed deduction kinds 1 to 3. GetRVatByID compares their Wartosc with the entry's
        /// RodzajOdliczeniaZakupu.
        /// </summary>
        private void GetRodzajeOdliczen()
        {
            this.RodzajeOdliczen = new List<DaneClass>()
            {
                new DaneClass()
                {
                    Nazwa = "Całkowite",
                    Wartosc = 1
                },
                new DaneClass()
                {
                    Nazwa = "Proporcjonalne",
                    Wartosc = 2
                },
                new DaneClass()
                {
                    Nazwa = "Bez odliczenia",
                    Wartosc = 3
                }
            };
        }

        /// <summary>
        /// Loads the VAT registers that have no margin handling, and sends each one to the purchase
        /// or the sales list depending on its Typ.
        /// </summary>
        private void GetRejestryZakupu()
        {
            this.RejestryVatZakupu = new List<RejestrVatNexoItem>();
            this.RejestryVatSprzedazy = new List<RejestrVatNexoItem>();

            // Registers with DotyczyMarzy set are excluded before the loop, so they appear in
            // neither list.
            var reje = Sfera.PodajObiektTypu<InsERT.Moria.EwidencjaVAT.IRejestryVAT>().Dane.Wszystkie().Where(a => !a.DotyczyMarzy);
            foreach (RejestrVAT r in reje)
            {
                var rvatItem = new RejestrVatNexoItem()
                {
                    ID = r.Id,
                    Kod = r.Symbol,
                    Nazwa = r.Nazwa
                };
                // The register's default transaction is kept as its Id, or as null when the
                // register has none.
                rvatItem.Transakcja = r.DomyslnaTransakcja != null ? (int?)r.DomyslnaTransakcja.Id : null;

                // Only the ZaPracownikami type goes to the purchase list. Every other type value
                // goes to the sales list.
                if (r.Typ == (int)InsERT.Moria.TypyPodstawowe.TypEwidencji.ZaPracownikami)
                {
                    this.RejestryVatZakupu.Add(rvatItem);
                }
                else
                {
                    this.RejestryVatSprzedazy.Add(rvatItem);
                }
            }
        }

        /// <summary>
        /// Sorts the accounting categories into four lists according to the allowed document
        /// element flags. One category can land in several lists. Every category also goes into
        /// KategorieKsiegoweAll.
        /// </summary>
        private void GetKategorie()
        {
            this.KategorieZakupu = new List<ValueItem>();
            this.KategorieZakupuPozycje = new List<ValueItem>();
            this.KategorieSprzedazy = new List<ValueItem>();
            this.KategorieSprzedazyPozycje = new List<ValueItem>();
            // KategorieKsiegoweAll is cleared in place and is not sorted afterwards, so it keeps
            // database order. The four typed lists are replaced and then sorted.
            this.KategorieKsiegoweAll.Clear();
            List<NWKategoriaKsiegowa> kategorie = Sfera.UchwytRozszerzenia.KategorieKsiegowe().Dane.Wszystkie()
                    .ToList();

            foreach (NWKategoriaKsiegowa kat in kategorie)
            {
                ValueItem v = new ValueItem()
                {
                    Id = kat.Id,
                    Value = kat.Nazwa
                };

                // DozwoloneElementyDokumentow is a bit mask. A category allowed for several
                // document elements passes several of the HasFlag tests below.
                var dozwolone = (InsERT.Moria.DokumentyDoKsiegowania.DozwolonyElementDokumentuDoKsiegowania)kat.DozwoloneElementyDokumentow;
                if (dozwolone.HasFlag(InsERT.Moria.DokumentyDoKsiegowania.DozwolonyElementDokumentuDoKsiegowania.ReceiptItemCategory))
                {
                    this.KategorieZakupu.Add(v);
                }
                if (dozwolone.HasFlag(InsERT.Moria.DokumentyDoKsiegowania.DozwolonyElementDokumentuDoKsiegowania.KategoriaPozycjiDokumentuZakupuWNIP))
                {
                    this.KategorieZakupuPozycje.Add(v);
                }
                if (dozwolone.HasFlag(InsERT.Moria.DokumentyDoKsiegowania.DozwolonyElementDokumentuDoKsiegowania.CategoryReceipt))
                {
                    this.KategorieSprzedazy.Add(v);
                }
                if (dozwolone.HasFlag(InsERT.Moria.DokumentyDoKsiegowania.DozwolonyElementDokumentuDoKsiegowania.KategoriaPozycjiDokumentuSprzedazyWNIP))
                {
                    this.KategorieSprzedazyPozycje.Add(v);
                }
                this.KategorieKsiegoweAll.Add(v);
            }
            // Each typed list is sorted by its display name text.
            this.KategorieZakupu = this.KategorieZakupu.OrderBy(x => x.Value.ToString()).ToList();
            this.KategorieZakupuPozycje = this.KategorieZakupuPozycje.OrderBy(x => x.Value.ToString()).ToList();
            this.KategorieSprzedazy = this.KategorieSprzedazy.OrderBy(x => x.Value.ToString()).ToList();
            this.KategorieSprzedazyPozycje = this.KategorieSprzedazyPozycje.OrderBy(x => x.Value.ToString()).ToList();
        }

        /// <summary>
        /// Fixed accounting status codes. GetRVatByID stores an entry's StatusKsiegowy as one of
        /// these ints.
        /// </summary>
        public void GetStatusyKsiegowe()
        {
            this.StatusyKsiegowe = new List<DaneClass>()
            {
                new DaneClass("Brak", 0),
                new DaneClass("Nieopisany", 1),
                new DaneClass("Opisany", 2),
                new DaneClass("Nie podlega księgowaniu", 6)
            };
        }

        /// <summary>
        /// Loads only active VAT transactions, named "Symbol Nazwa" and sorted by that combined
        /// text. Unlike GetTransakcje, it does not split them into purchase and sales.
        /// </summary>
        public void GetTransakcjeVat()
        {
            this.TransakcjeVat = new List<DaneClass>();
            var transVat = Sfera.UchwytRozszerzenia.TransakcjeVAT().Dane.Wszystkie().Where(x => x.Aktywna).ToList();
            foreach (var tr in transVat)
            {
                this.TransakcjeVat.Add(new DaneClass { Nazwa = tr.Symbol + " " + tr.Nazwa, Wartosc = tr.Id });
            }
            this.TransakcjeVat = this.TransakcjeVat.OrderBy(x => x.Nazwa).ToList();
        }

        /// <summary>
        /// Loads the active flat tax rates as Id and name pairs, sorted by name.
        /// </summary>
        public void GetStawkiRyczaltu()
        {
            this.StawkiRyczaltu = new List<ValueItem>();
            var stawki = Sfera.UchwytRozszerzenia.StawkiRyczaltowe().Dane.Wszystkie().Where(x => x.Aktywna).ToList();
            foreach (var stawka in stawki)
            {
                this.StawkiRyczaltu.Add(new ValueItem
                {
                    Id = stawka.Id,
                    Value = stawka.Nazwa
                });
            }
            this.StawkiRyczaltu = this.StawkiRyczaltu.OrderBy(x => x.Value.ToString()).ToList();
        }

        /// <summary>
        /// Has no body. LoadParameters calls it as part of its sequence, and it loads nothing.
        /// </summary>
        public void GetPreproporcjeVat()
        {
        }

        /// <summary>
        /// Loads the settlement subtypes that are not flagged Ksiegowy, labelled "Symbol - Nazwa"
        /// and sorted by that label.
        /// </summary>
        private void GetPodtypyRozrachunkow()
        {
            // Clear runs on the current list before a new sorted list replaces it, so repeated
            // loads do not pile up entries.
            PodtypyRozrachunkow.Clear();
            var pr = Sfera.UchwytRozszerzenia.PodtypyRozrachunkow().Dane.Wszystkie().Where(a => !a.Ksiegowy);
            foreach (var p in pr)
            {
                PodtypyRozrachunkow.Add(new ValueItem() { Id = p.Id, Value = (p.Symbol + " - " + p.Nazwa) });
            }
            PodtypyRozrachunkow = PodtypyRozrachunkow.OrderBy(a => a.Value.ToString()).ToList();
        }

        /// <summary>
        /// Collects settlements for every loaded subtype, limited to one contractor when k is
        /// given, or covering all contractors when k is null. Each settlement gets a status code,
        /// and the result is sorted by that code.
        /// </summary>
        public List<PreliminarzItem> GetRozrachunki(IKontrahentItem k)
        {
            List<PreliminarzItem> lista = new List<PreliminarzItem>();
            var s = Sfera.UchwytRozszerzenia.Rozrachunki();
            // One query runs per subtype. If PodtypyRozrachunkow is empty because LoadParameters
            // has not run, the result is empty.
            foreach (var pr in this.PodtypyRozrachunkow)
            {
                // k.ID is compared with Podmiot_Id, so k must come from KontrahenciList or carry
                // the same entity Id.
                var ro = k != null ? s.Dane.Wszystkie().Where(a => a.Podtyp_Id == (Guid)pr.Id && a.Podmiot_Id == k.ID).ToList() : s.Dane.Wszystkie().Where(a => a.Podtyp_Id == (Guid)pr.Id).ToList();
                foreach (var r in ro)
                {
                    // A settlement already in the list, matched by DokumentId, is not added a
                    // second time.
                    if (!lista.Any(a => a.DokumentId == r.Id))
                    {
                        PreliminarzItem item = new PreliminarzItem()
                        {
                            DokumentId = r.Id,
                            NumerFaktury = r.DokumentZrodlowy,
                            Tytul = r.Tytul,
                            KwotaFakury = r.Kwota,
                            KwotaPozostalo = r.KwotaPozostala,
                        };
                        if (r.DataPowstania.HasValue)
                            item.DataWystawienia = r.DataPowstania.Value;
                        if (r.TerminPlatnosci.HasValue)
                            item.TerminPlatnosci = r.TerminPlatnosci.Value;

                        // Both the code and the name fields take the entity's short name
                        // (NazwaSkrocona).
                        item.PodmiotKod = r.Podmiot.NazwaSkrocona;
                        item.PodmiotNazwa = r.Podmiot.NazwaSkrocona;
                        item.RodzajDok = r.Podtyp.Symbol;
                        item.RodzajDokId = r.Podtyp.Id;

                        // Worked examples. Kwota 100, remaining 100, unsettled 100 gives "N".
                        // Remaining 40, unsettled 40 gives "--". Remaining 0, unsettled 0 gives
                        // "R". Remaining 0, unsettled 10 gives "R*". Remaining 40, unsettled 30
                        // gives "C*".
                        if (r.KwotaPozostala == r.KwotaNierozliczona)
                        {
                            if (r.KwotaPozostala == 0)
                            {
                                item.StatusRozliczenie = "R";
                            }
                            else if (r.Kwota == r.KwotaPozostala)
                            {
                                item.StatusRozliczenie = "N";
                            }
                            else item.StatusRozliczenie = "--";
                        }
                        else if (r.KwotaPozostala == 0)
                        {
                            item.StatusRozliczenie = "R*";
                        }
                        else item.StatusRozliczenie = "C*";

                        lista.Add(item);
                    }
                }
            }
            // Sorting uses the status strings, so settlements are grouped by status, for example
            // every "N" together.
            return lista.OrderBy(a => a.StatusRozliczenie).ToList();
        }

        /// <summary>
        /// Finds the settlement with the given Id and maps each of its settlement records through
        /// ToRozliczenieItem.
        /// </summary>
        public List<RozliczenieItem> GetRozliczeniaByRozrachunek(int idRozrachunek)
        {
            var rozrachunek = Sfera.UchwytRozszerzenia.Rozrachunki().Dane.Pierwszy(a => a.Id == idRozrachunek);
            var rozliczenia = rozrachunek.Rozliczenia();

            return rozliczenia.ToList().Select(a => a.ToRozliczenieItem()).ToList();
        }

        /// <summary>
        /// Fixed vehicle use options. GetRVatByID chooses 3 when the full vehicle VAT deduction
        /// flag is true and 2 when it is false.
        /// </summary>
        private void GetEkspoatacjePojazdu()
        {
            EkspoatacjePojazdu = new List<DaneClass>()
            {
                new DaneClass() { Nazwa = "Nie dotyczy", Wartosc = 1 },
                new DaneClass() { Nazwa = "Częsciowe odliczenie", Wartosc = 2 },
                new DaneClass() { Nazwa = "Pełne odliczenie", Wartosc = 3 }
            };
        }

        /// <summary>
        /// Fixed cost inclusion options. The IDs are the values that GetRVatByID reads from
        /// SposobNaliczaniaKwotyDoOdliczenia, and ProcentOdliczenie is a fraction, so 0.2m means 20
        /// percent.
        /// </summary>
        private void GetDoUjeciaWKosztach()
        {
            DoUjeciaWKosztachList = new List<UjecieWKosztachItem>()
            {
                new UjecieWKosztachItem(){ Nazwa = "100% (2018/leasing)", ID = 0, ProcentOdliczenie = 1},
                new UjecieWKosztachItem(){ Nazwa = "75% (pojazd firmowy)", ID = 1, ProcentOdliczenie = 0.75m },
                new UjecieWKosztachItem(){ Nazwa = "20% (pojazd wspólnika)", ID = 3, ProcentOdliczenie = 0.2m },
                new UjecieWKosztachItem(){ Nazwa = "Leasing proporcjonalnie", ID = 4, ProcentOdliczenie = 1 },
                new UjecieWKosztachItem(){ Nazwa = "Leasing proporcjonalnie (pojazd elektryczny)", ID = 5, ProcentOdliczenie = 1 },
            };
        }

        /// <summary>
        /// Fixed tax identifier kinds 0 to 2. They are matched against the int value of an entry's
        /// RodzajIdentyfikatoraPodatkowegoPodmiotu.
        /// </summary>
        private void GetRodzajeIdentyfikatorowPodatkowegoPodmiotu()
        {
            RodzajeIdentyfikatorowPodatkowegoPodmiotu = new List<DaneClass>()
            {
                new DaneClass() { Nazwa = "wg transakcji", Wartosc = 0 },
                new DaneClass() { Nazwa = "NIP", Wartosc = 1 },
                new DaneClass() { Nazwa = "VATIN", Wartosc = 2 }
            };
        }

        /// <summary>
        /// Rebuilds the base Waluty list from every currency. Each Id holds the currency's Guid,
        /// and GetRVatByID casts it back to Guid to match entries.
        /// </summary>
        public void GetWaluty()
        {
            this.Waluty = new List<ValueItem>();

            var wszystkie = Sfera.PodajObiektTypu<InsERT.Moria.Waluty.IWaluty>().Dane.Wszystkie();
            foreach (InsERT.Moria.ModelDanych.Waluta waluta in wszystkie)
            {
                this.Waluty.Add(new ValueItem(waluta.Id, waluta.Symbol));
            }
        }

        /// <summary>
        /// Fixed purchase purposes. GetRVatByID matches them by converting the Id to a byte and
        /// comparing it with the entry's CelZakupu.
        /// </summary>
        public void GetCeleZakupu()
        {
            this.CeleZakupu = new List<ValueItem>()
            {
                new ValueItem(0, "Gospodarczy"),
                new ValueItem(1, "Mieszany")
            };
        }

        /// <summary>
        /// Fixed JPK document types for purchases and for sales. Id 0 with an empty label stands
        /// for no type. Entries are matched by converting the Id to a byte and comparing it with
        /// TypDokumentuJPK.
        /// </summary>
        public void GetTypDokumentuJpk()
        {
            this.TypyDokumentowJpkZakup = new List<ValueItem>()
            {
                new ValueItem(0, ""),
                new ValueItem(4, "Metoda kasowa"),
                new ValueItem(5, "Faktura RR"),
                new ValueItem(2, "Dokument wewnętrzny")
            };

            this.TypyDokumentowJpkSprzedaz = new List<ValueItem>()
            {
                new ValueItem(0, ""),
                new ValueItem(3, "Faktura do paragonu"),
                new ValueItem(1, "Dokument zbiorczy - sprzedaż z kas rejestrujących"),
                new ValueItem(2, "Dokument wewnętrzny")
            };
        }

        /// <summary>
        /// The Ids double from 1 to 4096, so each group has its own bit. Kod is the library enum
        /// member's name.
        /// </summary>
        public void GetKodyAsortymentyJpk()
        {
            this.GrupyAsortymentuJpk = new List<KodJPKVatItem>()
            {
                new KodJPKVatItem() {Id = 1, Nazwa = "Napoje alkoholowe", Kod = InsERT.Moria.Asortymenty.GrupaAsortymentuJpkVat.NapojeAlkoholowe.ToString()},
                new KodJPKVatItem() {Id = 2, Nazwa = "Paliwa", Kod = InsERT.Moria.Asortymenty.GrupaAsortymentuJpkVat.Paliwa.ToString()},
                new KodJPKVatItem() {Id = 4, Nazwa = "Oleje opałowe", Kod = InsERT.Moria.Asortymenty.GrupaAsortymentuJpkVat.OlejeOpalowe.ToString()},
                new KodJPKVatItem() {Id = 8, Nazwa = "Wyroby tytoniowe", Kod = InsERT.Moria.Asortymenty.GrupaAsortymentuJpkVat.WyrobyTytoniowe.ToString()},
                new KodJPKVatItem() {Id = 16, Nazwa = "Odpady", Kod = InsERT.Moria.Asortymenty.GrupaAsortymentuJpkVat.Odpady.ToString()},
                new KodJPKVatItem() {Id = 32, Nazwa = "Urządzenia elektroniczne", Kod = InsERT.Moria.Asortymenty.GrupaAsortymentuJpkVat.UrzadzeniaElektroniczne.ToString()},
                new KodJPKVatItem() {Id = 64, Nazwa = "Pojazdy oraz części samochodowe", Kod = InsERT.Moria.Asortymenty.GrupaAsortymentuJpkVat.PojazdyOrazCzesciSamochodowe.ToString()},
                new KodJPKVatItem() {Id = 128, Nazwa = "Metale szlachetne", Kod = InsERT.Moria.Asortymenty.GrupaAsortymentuJpkVat.MetaleSzlachetne.ToString()},
                new KodJPKVatItem() {Id = 256, Nazwa = "Leki i wyroby medyczne", Kod = InsERT.Moria.Asortymenty.GrupaAsortymentuJpkVat.LekiIWyrobyMedyczne.ToString()},
                new KodJPKVatItem() {Id = 512, Nazwa = "Budynki i grunty", Kod = InsERT.Moria.Asortymenty.GrupaAsortymentuJpkVat.BudynkiIGrunty.ToString()},
                new KodJPKVatItem() {Id = 1024, Nazwa = "Uprawnienia do emisji gazów cieplarnianych", Kod = InsERT.Moria.Asortymenty.GrupaAsortymentuJpkVat.UprawnieniaDoEmisjiGazowCieplarnianych.ToString()},
                new KodJPKVatItem() {Id = 2048, Nazwa = "Usługi niematerialne", Kod = InsERT.Moria.Asortymenty.GrupaAsortymentuJpkVat.UslugiNiematerialne.ToString()},
                new KodJPKVatItem() {Id = 4096, Nazwa = "Usługi transportowe i magazynowe", Kod = InsERT.Moria.Asortymenty.GrupaAsortymentuJpkVat.UslugiTransportoweIMagazynowe.ToString()},
            };
        }

        /// <summary>
        /// The procedure Ids are single bits. GetRVatByID adds the item whose Id equals each flag
        /// value set in an entry's ProceduraJPK. Typ marks whether the procedure applies to
        /// purchases or to sales.
        /// </summary>
        public void GetProceduryJpk()
        {
            this.ProceduryJpk = new List<KodJPKVatItem>()
            {
                new KodJPKVatItem() {Id = 8192, Nazwa = "Import towarów", Kod = InsERT.Moria.Dokumenty.Logistyka.ProceduryJpkVat.ImportTowarow.ToString(),
                                    Typ = JpkKodTyp.Zakup},
                new KodJPKVatItem() {Id = 16384, Nazwa = "Wewnątrzwspólnotowa sprzedaż towarów na odległość", Kod = InsERT.Moria.Dokumenty.Logistyka.ProceduryJpkVat.SprzedazNaOdleglosc.ToString(),
                                    Typ = JpkKodTyp.Sprzedaz},
                new KodJPKVatItem() {Id = 32768, Nazwa = "Dostawa towarów o której mowa w art. 7a ust. 1 i 2 ustawy", Kod = InsERT.Moria.Dokumenty.Logistyka.ProceduryJpkVat.DostawaTowarowOKturejMowaWart7a.ToString(),
                                    Typ = JpkKodTyp.Sprzedaz},
                new KodJPKVatItem() {Id = 4, Nazwa = "Powiązania nabywcy i dostawcy", Kod = InsERT.Moria.Dokumenty.Logistyka.ProceduryJpkVat.PowiazanieNabywcyIDostawcy.ToString(),
                                    Typ = JpkKodTyp.Sprzedaz},
                new KodJPKVatItem() {Id = 8, Nazwa = "Transakcja trójstronna - nabycie", Kod = InsERT.Moria.Dokumenty.Logistyka.ProceduryJpkVat.TransakcjaTrojstronna.ToString(),
                                    Typ = JpkKodTyp.Sprzedaz},
                new KodJPKVatItem() {Id = 16, Nazwa = "Transakcja trójstronna - dostawa", Kod = InsERT.Moria.Dokumenty.Logistyka.ProceduryJpkVat.TransakcjaTrojstronnaDostawa.ToString(),
                                    Typ = JpkKodTyp.Sprzedaz},
                new KodJPKVatItem() {Id = 32, Nazwa = "Świadczenie usług turystyki", Kod = InsERT.Moria.Dokumenty.Logistyka.ProceduryJpkVat.SwiadczenieUslugTurystyki.ToString(),
                                    Typ = JpkKodTyp.Sprzedaz},
                new KodJPKVatItem() {Id = 64, Nazwa = "Dostawa towarów używanych", Kod = InsERT.Moria.Dokumenty.Logistyka.ProceduryJpkVat.DostawaTowarowUzywanych.ToString(),
                                    Typ = JpkKodTyp.Sprzedaz},
                new KodJPKVatItem() {Id = 128, Nazwa = "Wewnątrzwspólnotowa dostawa po imporcie (procedura celna 42)", Kod = InsERT.Moria.Dokumenty.Logistyka.ProceduryJpkVat.DostawaPoImporcie42.ToString(),
                                    Typ = JpkKodTyp.Sprzedaz},
                new KodJPKVatItem() {Id = 256, Nazwa = "Wewnątrzwspólnotowa dostawa po imporcie (procedura celna 63)", Kod = InsERT.Moria.Dokumenty.Logistyka.ProceduryJpkVat.DostawaPoImporcie63.ToString(),
                                    Typ = JpkKodTyp.Sprzedaz},
                new KodJPKVatItem() {Id = 512, Nazwa = "Transfer bonu jednego przeznaczenia", Kod = InsERT.Moria.Dokumenty.Logistyka.ProceduryJpkVat.TransferBonuJednegoPrzeznaczenia.ToString(),
                                    Typ = JpkKodTyp.Sprzedaz},
                new KodJPKVatItem() {Id = 1024, Nazwa = "Dostawa dotycząca bonu jednego przeznaczenia", Kod = InsERT.Moria.Dokumenty.Logistyka.ProceduryJpkVat.DostawaTowarowPrzyBonie.ToString(),
                                    Typ = JpkKodTyp.Sprzedaz},
                new KodJPKVatItem() {Id = 2048, Nazwa = "Pośrednictwo transferu bonu różnego przeznaczenia", Kod = InsERT.Moria.Dokumenty.Logistyka.ProceduryJpkVat.PosrednictwoTransferWielu.ToString(),
                                    Typ = JpkKodTyp.Sprzedaz},
            };
        }

        /// <summary>
        /// Builds a full VAT register item from one stored entry, using the lists cached by
        /// LoadParameters to turn stored Ids into dictionary items. It returns null for an empty
        /// id, and an empty RejestrVatInsertNexoItem when no entry has that Id.
        /// </summary>
        public IRejestrVat GetRVatByID(string id)
        {
            if (string.IsNullOrEmpty(id))
            {
                return null;
            }
            var set = Sfera.UchwytRozszerzenia.ZapisyWEwidencjiVAT();
            // id must be a decimal integer string, otherwise Convert.ToInt32 throws.
            var _id = Convert.ToInt32(id);

            var row = set.Dane.Pierwszy(a => a.Id == _id);

            if (row == null)
            {
                return new RejestrVatInsertNexoItem();
            }

            // NaFirme entries become sales registers and every other type becomes a purchase
            // register. GetIloscDokByOkres uses the same mapping in the opposite direction.
            var rvat_item = new RejestrVatInsertNexoItem()
            {
                TypRejestru = row.TypEwidencji == (int)InsERT.Moria.TypyPodstawowe.TypEwidencji.NaFirme ? Common.Enums.TypRejestru.Sprzedazy : Common.Enums.TypRejestru.Zakupy,
                DataWystawienia = row.DataWystawienia,
                NumerDokumentu = row.NumerDokumentu,
                DataOperacji = row.DataWystawienia,
                ID = row.Id,
                DataDokumentu = row.DataSprzedazyOtrzymania,
                DataOtrzymania = row.DataSprzedazyOtrzymania,
                DataZakDost = row.DataZakonczeniaDostawy,
                WplywNaRozliczenieVat = row.WplywaNaRozliczenieVAT,
                Kontrahent = this.KontrahenciList.FirstOrDefault(x => x.Akronim == row.Podmiot.NazwaSkrocona),
                Waluta = row.Waluta != null ? this.Waluty.FirstOrDefault(a => (Guid)a.Id == row.Waluta.Id) : null,
                RodzajIdentyfikatoraPodatkowegoPodmiotu = Convert.ToInt32(row.RodzajIdentyfikatoraPodatkowegoPodmiotu),
                NieDotyczyPaliwa = row.NieDotyczyPaliwa,
                UjecieWKosztach = (int)row.SposobNaliczaniaKwotyDoOdliczenia,
                CzyZapisProsty = row.PreviewCzyProsty,
            };

            // The additional data block is optional. Without it, Opis, the exchange rate, the
            // purchase kind and purpose, and the transaction and register stay unset.
            if (row.DaneDodatkowe != null)
            {
                rvat_item.Opis = row.DaneDodatkowe.Opis;
                rvat_item.KursWaluty = row.DaneDodatkowe.Kurs;
                rvat_item.ProporcjaBazowa = row.DaneDodatkowe.WchodziDoProporcjiBazowej;
                rvat_item.MiesiacOdliczenia = row.DaneDodatkowe.MiesiacNaliczenia;
                // Each lookup is skipped when the stored value is null, so the item field stays
                // null. It also stays null when the cached list has no matching value.
                rvat_item.RodzajZakupu = row.DaneDodatkowe.RodzajZakupu != null ? this.RodzajeZakupu.FirstOrDefault(x => (int)x.Wartosc == row.DaneDodatkowe.RodzajZakupu) : null;
                rvat_item.RodzajOdliczenia = row.DaneDodatkowe.RodzajOdliczeniaZakupu != null ? this.RodzajeOdliczen.FirstOrDefault(x => x.Wartosc == row.DaneDodatkowe.RodzajOdliczeniaZakupu) : null;
                rvat_item.CelZakupu = row.DaneDodatkowe.CelZakupu != null ? this.CeleZakupu.FirstOrDefault(a => Convert.ToByte(a.Id) == row.DaneDodatkowe.CelZakupu.Value) : null;
            }
            // Vehicle data is filled only for entries that are not simple. A null full deduction
            // flag leaves EkspoatacjaPojazdu unset.
            if (!rvat_item.CzyZapisProsty)
            {
                if (row.PelneOdliczenieVATPojazdow != null)
                {
                    rvat_item.EkspoatacjaPojazdu = this.EkspoatacjePojazdu.FirstOrDefault(a => a.Wartosc == (row.PelneOdliczenieVATPojazdow.GetValueOrDefault() ? 3 : 2));
                }
                rvat_item.UjecieWKosztach = (int)row.SposobNaliczaniaKwotyDoOdliczenia;
            }

            // The contractor is first matched by short name. If that fails, it falls back to
            // matching the entity Id against KontrahenciList.
            if (rvat_item.Kontrahent == null)
            {
                rvat_item.Kontrahent = this.KontrahenciList.FirstOrDefault(a => a.ID == row.Podmiot.Id);
            }

            // The accounting description fields are copied as stored Ids. Nullable kinds are
            // converted to int? so that a missing value stays null.
            rvat_item.Ksiegowosc.KategoriaKsiegowaId = row.OpisKsiegowy.KategoriaKsiegowa_Id;
            rvat_item.Ksiegowosc.TransakcjaVatId = row.OpisKsiegowy.TransakcjaVAT_Id;
            rvat_item.Ksiegowosc.StawkaRyczaltuId = row.OpisKsiegowy.StawkaRyczaltowa_Id;
            rvat_item.Ksiegowosc.RodzajZakupuId = row.OpisKsiegowy.RodzajZakupu != null ? (int?)row.OpisKsiegowy.RodzajZakupu : null;
            rvat_item.Ksiegowosc.RodzajOdliczeniaId = row.OpisKsiegowy.TypOdliczenia != null ? (int?)row.OpisKsiegowy.TypOdliczenia : null;
            rvat_item.Ksiegowosc.CelZakupuId = row.OpisKsiegowy.CelZakupu != null ? (int?)row.OpisKsiegowy.CelZakupu : null;
            rvat_item.Ksiegowosc.StatusKsiegowyId = (int)row.OpisKsiegowy.DokumentDoKsiegowania.StatusKsiegowy;
            rvat_item.Ksiegowosc.OpisKsiegowy = row.OpisKsiegowy.Opis;

            // ProceduraJPK is a bit mask. Each enum value whose bits are all set adds the
            // ProceduryJpk item with that Id.
            var proc_jpk = (InsERT.Moria.Dokumenty.Logistyka.ProceduryJpkVat)row.ProceduraJPK;
            foreach (var p in Enum.GetValues(typeof(InsERT.Moria.Dokumenty.Logistyka.ProceduryJpkVat)))
            {
                if (proc_jpk.HasFlag((InsERT.Moria.Dokumenty.Logistyka.ProceduryJpkVat)p))
                {
                    rvat_item.KodyJpkVat.Add(this.ProceduryJpk.FirstOrDefault(a => a.Id == (int)p));
                }
            }

            // Purchase and sales entries resolve their transaction, register and JPK document type
            // against separate lists, so the same Id can point to different items on each side.
            if (rvat_item.TypRejestru == Common.Enums.TypRejestru.Zakupy)
            {
                if (row.DaneDodatkowe != null)
                {
                    rvat_item.Transakcja = this.TransakcjeZakupu.FirstOrDefault(x => (int)x.ID == row.DaneDodatkowe.Transakcja_Id);
                    rvat_item.Rejestr = this.RejestryVatZakupu.FirstOrDefault(x => (int)x.ID == row.DaneDodatkowe.Rejestr_Id);
                }
                rvat_item.TypDokumentuJpk = this.TypyDokumentowJpkZakup.FirstOrDefault(x => Convert.ToByte(x.Id) == row.TypDokumentuJPK);
            }
            else
            {
                if (row.DaneDodatkowe != null)
                {
                    rvat_item.Transakcja = this.TransakcjeSprzedazy.FirstOrDefault(x => (int)x.ID == row.DaneDodatkowe.Transakcja_Id);
                    rvat_item.Rejestr = this.RejestryVatSprzedazy.FirstOrDefault(x => (int)x.ID == row.DaneDodatkowe.Rejestr_Id);
                }
                rvat_item.TypDokumentuJpk = this.TypyDokumentowJpkSprzedaz.FirstOrDefault(x => Convert.ToByte(x.Id) == row.TypDokumentuJPK);
            }

            // Only positions for which Niezerowa() is true are copied. Each copy gets the register
            // type and the VAT rate list, so it can resolve its rate by IDStawkaVat.
            foreach (var p in row.Pozycje)
            {
                if (p.Niezerowa())
                {
                    var item = new PozycjaVatInsertNexo(this,
                                                        rvat_item.TypRejestru,
                                                        this.NazwyStawekVat)
                    {
                        IDStawkaVat = p.Stawka_Id,
                        Brutto = p.Brutto,
                        Netto = p.Netto,
                        VAT = p.VAT
                    };
                    var details = p.DaneDodatkowe;

                    // Position-level additional data supplies the register, transaction, purchase
                    // kind, deduction kind, purpose and base proportion flag for each position.
                    item.InitSzczegoly(details.Rejestr_Id,
                                       details.Transakcja_Id,
                                       details.RodzajZakupu,
                                       details.RodzajOdliczeniaZakupu,
                                       details.CelZakupu != null ? (int?)details.CelZakupu.Value : null,
                                       details.WchodziDoProporcjiBazowej);

                    rvat_item.Pozycje.Add(item);
                }
            }

            return rvat_item;
        }

        /// <summary>
        /// Ignores both arguments and always returns one print template entry for the template type
        /// value 3000.
        /// </summary>
        public List<WydrukDaneClass> GetWydruki(string type, WydrukTyp wydrukTyp)
        {
            List<WydrukDaneClass> list = new List<WydrukDaneClass>();

            // The name comes from the Nazwa attribute on that enum value, and is null if the
            // attribute is absent.
            string nazwa = (((InsERT.Moria.Wydruki.Enums.TypWzorcaWydruku)3000).GetEnumAttribute<InsERT.Moria.NazwaAttribute>())?.Value;
            list.Add(new WydrukDaneClass(nazwa, 3000));

            return list;
        }

        /// <summary>
        /// Looks up an entity with exactly this NIP. When it is found, its Id is returned in
        /// ItemId.
        /// </summary>
        public ExistResult KontrahentExistByNip(string nip)
        {
            var res = Sfera.UchwytRozszerzenia.Podmioty().Znajdz(z => z.NIP == nip);
            return res == null ? new ExistResult(false) : new ExistResult(true) { ItemId = res.Dane.Id };
        }

        /// <summary>
        /// Only person entities can match, because the Osoba null check runs before the PESEL is
        /// compared.
        /// </summary>
        public bool KontrahentExistByPESEL(string pesel)
        {
            return Sfera.UchwytRozszerzenia.Podmioty().Znajdz(z => z.Osoba != null && z.Osoba.PESEL == pesel) != null;
        }

        /// <summary>
        /// Checks whether any entity already uses this short name as its code.
        /// </summary>
        public bool KontrahentKodExist(string kod)
        {
            return Sfera.UchwytRozszerzenia.Podmioty().Znajdz(z => z.NazwaSkrocona == kod) != null;
        }

        public List<PreliminarzItem> LoadPrzeliminarzData(LoadPreliminarzParams p)
        {
            return new List<PreliminarzItem>();
        }

        /// <summary>
        /// Maps a rate symbol to a loaded VAT rate. Numeric symbols match on the percentage
        /// Wartosc, and the others match on the rate symbol text. The result is null when no loaded
        /// rate matches.
        /// </summary>
        public StawkaVat StawkaVatBySymbol(Common.Enums.StawkaVatSymbol v)
        {
            switch (v)
            {
                case Common.Enums.StawkaVatSymbol.Stawka_23:
                    // Wartosc holds the percentage, not the fraction, which is why 23 is compared
                    // and not 0.23.
                    return this.NazwyStawekVat.FirstOrDefault(q => q.Wartosc == (decimal)23);

                case Common.Enums.StawkaVatSymbol.Stawka_8:
                    return this.NazwyStawekVat.FirstOrDefault(q => q.Wartosc == (decimal)8);

                case Common.Enums.StawkaVatSymbol.Stawka_5:
                    return this.NazwyStawekVat.FirstOrDefault(q => q.Wartosc == (decimal)5);

                case Common.Enums.StawkaVatSymbol.Stawka_0:
                    return this.NazwyStawekVat.FirstOrDefault(q => q.Wartosc == (decimal)0);

                // Both zero-rate symbols resolve to the same rate, the one named "nieop.".
                case Common.Enums.StawkaVatSymbol.ZeroKR:
                case Common.Enums.StawkaVatSymbol.ZeroWDT:
                    return this.NazwyStawekVat.FirstOrDefault(q => q.Nazwa.Equals("nieop."));

                case Common.Enums.StawkaVatSymbol.zw:
                    return this.NazwyStawekVat.FirstOrDefault(q => q.Nazwa.Equals("zw"));

                // Any symbol without its own case throws, and the exception text names that
                // symbol.
                default:
                    throw new Exception(string.Format("Brak stawki VAT {0}", v));
            }
        }

        /// <summary>
        /// id must be a boxed int. The unboxing cast throws for any other type, even for a long
        /// holding the same number.
        /// </summary>
        public T GetKontrahentById<T>(object id) where T : class
        {
            return KontrahenciList.FirstOrDefault(a => a.ID == (int)id) as T;
        }

        /// <summary>
        /// Looks up a VAT entry by document number and the contractor's NIP. nipKnt must not be
        /// null, because ToString is called on it.
        /// </summary>
        public bool DocumentExist(string nrDok, object nipKnt)
        {
            return Sfera.UchwytRozszerzenia.ZapisyWEwidencjiVAT().Znajdz(a => a.NumerDokumentu == nrDok && a.Podmiot.NIP == nipKnt.ToString()) != null;
        }

        /// <summary>
        /// Releases nothing. The Sfera handle is disposed only by Wyloguj.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// Adds the database prefix that GetFirmyAll removes, so "Demo" becomes "Nexo_Demo".
        /// </summary>
        public string GetDatabaseName(string firma)
        {
            return "Nexo_" + firma;
        }

        /// <summary>
        /// Returns true for every id without looking anything up.
        /// </summary>
        public bool PreliminarzItemExist(string id)
        {
            return true;
        }

        public List<RejestrVatItem> SearchInvoiceInFk(DateTime dataOd, DateTime dataDo, string firma, string nip, string nazwaKnt)
        {
            return new List<RejestrVatItem>();
        }

        public NotaOdsetkItem GetNotaOdsetkowa(object id)
        {
            return new NotaOdsetkItem();
        }

        /// <summary>
        /// Creates the contractor type specific to this module, for callers that build a new
        /// contractor.
        /// </summary>
        public override IKontrahentItem NewKontrahent()
        {
            return new KontrahentInsertNexoItem();
        }

        /// <summary>
        /// Counts VAT entries in the month containing okres for one register type, using a raw SQL
        /// query against the named company database.
        /// </summary>
        public int GetIloscDokByOkres(TypRejestru typRejestru, DateTime okres, string firma)
        {
            // Any day of a month is widened to the range from the first day to the end of the last
            // day of that month.
            DateTime firstDayOfMonth = okres.FirstMonthDay().Date;
            DateTime endDayOfMonth = firstDayOfMonth.LastMonthDay().EndDay();

            // Sales count NaFirme entries and every other register type counts ZaPracownikami,
            // which matches the mapping in GetRVatByID.
            InsERT.Moria.EwidencjaVAT.TypEwidencjiVAT typEwidenycji = typRejestru == TypRejestru.Sprzedazy ? InsERT.Moria.EwidencjaVAT.TypEwidencjiVAT.NaFirme :
                                                                                                    InsERT.Moria.EwidencjaVAT.TypEwidencjiVAT.ZaPracownikami;

            // Doubling ] keeps the database name valid inside the [..] identifier of the query.
            string db_fk = this.GetDatabaseName(firma).Replace("]", "]]");
            string querystr = string.Format(@"select count(*) from [{0}].[ModelDanychContainer].[BazoweZapisyWEwidencjiVAT] where DataSprzedazyOtrzymania>='{1:yyyy-MM-dd}' " +
                                                            "and DataSprzedazyOtrzymania<='{2:yyyy-MM-dd}' and TypEwidencji={3}", db_fk, firstDayOfMonth, endDayOfMonth, (int)typEwidenycji);

            var result_tab = this.ExecuteQuery(querystr);
            // count(*) always returns one row. The zero fallback covers only an empty result
            // table.
            if (result_tab.Rows.Count > 0)
            {
                return Convert.ToInt32(result_tab.Rows[0][0]);
            }
            return 0;
        }

        /// <summary>
        /// Returns the names of every country in the Sfera dictionary.
        /// </summary>
        public List<String> GetKrajeSource()
        {
            return Sfera.UchwytRozszerzenia.Panstwa().Dane.Wszystkie().Select(a => a.Nazwa).ToList();
        }

        /// <summary>
        /// Counts VAT entries with this number and contractor NIP. Any exception, such as a missing
        /// Sfera handle, gives false instead of being raised.
        /// </summary>
        public bool DocumetnExist(string numer, string nip)
        {
            try
            {
                int cnt = Sfera.PodajObiektTypu<InsERT.Moria.EwidencjaVAT.IZapisyWEwidencjiVAT>().Dane.Wszystkie().Where(a => a.NumerDokumentu == numer && a.Podmiot.NIP == nip).Count();
                return cnt > 0;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// A sales document matches only when its sale date, contractor NIP and net service value
        /// are all equal to the arguments.
        /// </summary>
        public override bool FakturaSprzExist(DateTime dataDok, string nip, decimal nettoRazem)
        {
            var item = Sfera.UchwytRozszerzenia.DokumentySprzedazy().Znajdz(a => a.DataSprzedazy == dataDok && a.Podmiot.NIP == nip && a.WartoscUslugNetto == nettoRazem);
            return item != null;
        }

        /// <summary>
        /// Lists every product or service. The entity Id is passed both as the key and as the
        /// fourth value of each entry.
        /// </summary>
        protected override List<DaneIdKodClass> GetTowaryUslugi()
        {
            List<DaneIdKodClass> list = new List<DaneIdKodClass>();

            var wszystkieAsortymenty = Sfera.UchwytRozszerzenia.Asortymenty().Dane.Wszystkie();
            foreach (InsERT.Moria.ModelDanych.Asortyment asortyment in wszystkieAsortymenty)
            {
                list.Add(new DaneIdKodClass(asortyment.Id, asortyment.Symbol, asortyment.Nazwa, asortyment.Id));
            }

            return list;
        }

        /// <summary>
        /// Only sales VAT invoice definitions are supported. Any other definition type returns an
        /// empty list before Sfera is touched.
        /// </summary>
        public override List<DaneIdKodClass> GetDefinicjeDok(TypDefinicjiDok t)
        {
            InsERT.Moria.Dokumenty.Logistyka.TypDokumentu typ = InsERT.Moria.Dokumenty.Logistyka.TypDokumentu.DefinicjaFakturyVAT;

            if (t == TypDefinicjiDok.FAKTURA_VAT_SPRZEDAZY)
            {
                typ = InsERT.Moria.Dokumenty.Logistyka.TypDokumentu.DefinicjaFakturyVAT;
            }
            else
            {
                return new List<DaneIdKodClass>();
            }

            List<DaneIdKodClass> list = new List<DaneIdKodClass>();

            var konfiguracje = Sfera.UchwytRozszerzenia.Konfiguracje().Dane.WszystkieOTypieDokumentu(typ);
            foreach (InsERT.Moria.ModelDanych.Konfiguracja konfiguracja in konfiguracje)
            {
                list.Add(new DaneIdKodClass(konfiguracja.Id, konfiguracja.Symbol, konfiguracja.Nazwa, konfiguracja.Symbol));
            }

            return list;
        }

        /// <summary>
        /// Lists every warehouse as an Id and symbol pair.
        /// </summary>
        public override List<ValueItem> GetMagazyny()
        {
            List<ValueItem> list = new List<ValueItem>();

            var magazyny = Sfera.UchwytRozszerzenia.Magazyny().Dane.Wszystkie();
            foreach (InsERT.Moria.ModelDanych.Magazyn magazyn in magazyny)
            {
                list.Add(new ValueItem(magazyn.Id, magazyn.Symbol));
            }

            return list;
        }

        /// <summary>
        /// The conversion is handled by the FakturyOnline item, which receives this instance for
        /// lookups in its cached lists.
        /// </summary>
        public override IAddedObject FakturyOnlineToRvatItem(FakturyOnline f, IKontrahentItem k, ImportParams importParam)
        {
            return f.CreateRvatNexo(this, k, importParam);
        }

        /// <summary>
        /// Loads the single VAT entry numbered "5555", sets its vehicle cost amount to 80, clears
        /// full vehicle deduction, and saves it. Single throws when zero or several entries have
        /// that number.
        /// </summary>
        public void Test()
        {
            var zapisy = Sfera.UchwytRozszerzenia.ZapisyWEwidencjiVAT();
            var zapis = zapisy.Dane.Wszystkie().Single(a => a.NumerDokumentu == "5555");
            var obiekt = zapisy.Znajdz(zapis);
            obiekt.Dane.KwotaKosztuEksploatacjiPojazdu = 80;
            obiekt.Dane.PelneOdliczenieVATPojazdow = false;
            obiekt.Zapisz();
        }

        /// <summary>
        /// Returns the register codes from the cached purchase list, so it is empty until
        /// LoadParameters has run.
        /// </summary>
        public List<string> RejestryZakup => RejestryVatZakupu.Select(a => a.Kod).ToList();

        public List<string> RejestrySprzedazy => RejestryVatSprzedazy.Select(a => a.Kod).ToList();

        /// <summary>
        /// Signs the operator in to the Sfera already started for LOGIN_FIRM (UruchomSfere).
        /// </summary>
        public bool Zaloguj(string user, string pass, IModuleClass modules)
        {
            // The modules object goes into the unused extra argument and the error text is
            // discarded, so callers only learn whether the sign-in worked.
            return Zaloguj(SERVER, LOGIN_FIRM, user, pass, WIN_AUTH, modules, out _);
        }

        public PreliminarzItem GetPrzeliminarzItemById(string id)
        {
            // Loads the settlements for all contractors and compares each DokumentId as text with
            // id, so id must use the plain integer form.
            return GetRozrachunki(null).FirstOrDefault(a => a.DokumentId.ToString() == id);
        }

        public ClientDataModel LoadSynchroData(string klient_id)
        {
            return new ClientDataModel();
        }

        public FaktyraMainApiModel LoadSynchroInvoices(string klient_id)
        {
            return new FaktyraMainApiModel();
        }

        /// <summary>
        /// For this module the SQL database name is the same as the prefixed company database name.
        /// </summary>
        public string GetSqlNameByFirmName(string firma)
        {
            return GetDatabaseName(firma);
        }

        public List<ZapisKBItem> GetZapisyKBNierozl(string rachunek, TypRejestru typRejestru)
        {
            return new List<ZapisKBItem>();
        }

        public List<IListaPlacItem> GetListyPlac(int rok, int miesiac, string firma)
        {
            return new List<IListaPlacItem>();
        }

        /// <summary>
        /// These explicit interface members hold no logic of their own. Each one reads, writes or
        /// calls the ProgramFkBase member of the same name.
        /// </summary>
        string IProgramFKClass.USER { get => base.USER; set => base.USER = value; }
        string IProgramFKClass.PASS { get => base.PASS; set => base.PASS = value; }
        string IProgramFKClass.LOGIN_FIRM { get => base.LOGIN_FIRM; set => base.LOGIN_FIRM = value; }
        Exception IProgramFKClass.Error => base.Error;
        List<string> IProgramFKClass.Firmy => base.Firmy;
        List<string> IProgramFKClass.FirmyEva => base.FirmyEva;
        List<string> IProgramFKClass.FirmyAll => base.FirmyAll;
        List<string> IProgramFKClass.SlaveDb => base.SlaveDb;
        List<IKontrahentItem> IProgramFKClass.KontrahenciList => base.KontrahenciList;
        List<KategoriaKodOpisClass> IProgramFKClass.KategorieListZakup => base.KategorieListZakup;
        List<KategoriaKodOpisClass> IProgramFKClass.KategorieListSprzedaz => base.KategorieListSprzedaz;
        List<KodJPKVatItem> IProgramFKClass.KodyJpkVat { get => base.KodyJpkVat; set => base.KodyJpkVat = value; }
        List<DaneIdKodClass> IProgramFKClass.TowaryUslugi => base.TowaryUslugi;
        IWydrukiManager IProgramFKClass.WydrukiManager => base.WydrukiManager;
        List<string> IProgramFKClass.FormyPlatnosci => base.FormyPlatnosci;
        List<ValueItem> IProgramFKClass.Waluty => base.Waluty;
        Type IProgramFKClass.LoginDialogType { get => base.LoginDialogType; set => base.LoginDialogType = value; }
        bool IProgramFKClass.ParamsLoaded { get => base.ParamsLoaded; set => base.ParamsLoaded = value; }
        List<KontoClassM> IProgramFKClass.KontaList { get => base.KontaList; set => base.KontaList = value; }

        void IProgramFKClass.WzorceFvat()
        {
            base.WzorceFvat();
        }

        List<WydrukDaneClass> IProgramFKClass.GetCustomWydruki(string type)
        {
            return base.GetCustomWydruki(type);
        }

        WydrukDaneClass IProgramFKClass.GetCustomWydruk(int id)
        {
            return base.GetCustomWydruk(id);
        }

        List<KodJPKVatItem> IProgramFKClass.GetKodyJpkByType(TypRejestru typ)
        {
            return base.GetKodyJpkByType(typ);
        }

        void IProgramFKClass.LoadParametersTask()
        {
            base.LoadParametersTask();
        }

        void IProgramFKClass.AddToKontrahentList(IKontrahentItem knt)
        {
            base.AddToKontrahentList(knt);
        }

        TResult IProgramFKClass.GetPropertyValue<TResult>(string propertyName)
        {
            return base.GetPropertyValue<TResult>(propertyName);
        }

        KategoriaKodOpisClass IProgramFKClass.GetKategoriaByKod(string kod)
        {
            return base.GetKategoriaByKod(kod);
        }
    }
}
