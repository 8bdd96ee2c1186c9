/*
 * Converts source documents into VAT register insert items and provides database helpers for the
 * Insert program. Faktura2RejestrInsert copies invoice fields and positions one-to-one and splits
 * the VAT period string into year and month. CreateRVatInsert builds a sales register item from an
 * online invoice, grouping its positions by VAT rate and summing the amounts. InitEntities creates
 * the database context that the other Insert classes open with using. GetPrimaryKey obtains an
 * identifier from the spIdentyfikator stored procedure on that context's connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common.Enums;
using Fk.Insert.DB.V180;
using Fk.Insert.Classes;
using Meltalix.Data.Items;
using Common.Functions;
using DalreFen.DaneFaktury;
using Meltalix.DB.Model;
using Common.UI;
using Fk.Insert.DB;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data;
using Meltalix.Data.Interfaces;
using Fk.Core;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Fk.Insert
{
    public static class InsertExt
    {
        public static IRejestrVat Faktura2RejestrInsert(
          this Faktura f,
          KontrahentItem ki,
          TypRejestru typRejestru)
        {
            // Convert.ToInt32 turns a null EwidencjaId into 0; the value is replaced further down
            // when the id is present. DataOtrzymania and Termin read DataVal.Value, so both dates
            // must be set or InvalidOperationException is thrown.
            RejestrVatInsertItem rejestrVatInsertItem = new RejestrVatInsertItem()
            {
                EwidencjaID = Convert.ToInt32(f.EwidencjaId),
                TypRejestru = typRejestru,
                NumerDokumentu = f.NrFaktury.NrFaktury,
                Opis = f.Opis,
                Uwagi = f.Uwagi,
                DataWystawienia = Converters.StringToDate(f.DataWystawienia),
                Podmiot = InsertExt.ToKontrahentInsert(ki),
                OdliczajVatPoZaplaceniu = f.RozliczajWDeklaracjiVAT,
                DataOtrzymania = f.Data.DataVal.Value,
                DataZaplaty = Converters.StringToDate2(f.DataOperacji),
                DataZakDostawy = Converters.StringToDate(f.DataZakupu),
                DataKursu = Converters.StringToDate2(f.DataKursu),
                Termin = f.Termin.DataVal.Value,
                TerminCheck = f.TerminCheck,
                NiePodlegaKsiegowaniu = f.NiePodlegaKsiegowaniu,
                SposobOdliczenia = InsertExt.GetSposobOdliczenia(f.Odliczenia),
                VatRozliczanyPrzezUslugobiorce = f.VatRozliczanyPrzezUslugobiorce
            };
            // Rodzaj carries only the id, with an empty name.
            if (f.RodzajId != null)
                rejestrVatInsertItem.Rodzaj = new Common.FK.Items.DaneClass(string.Empty, (int)f.RodzajId);
            if (f.PrzypadekSzczegolny != null)
                rejestrVatInsertItem.PrzypadekSzczegolny = (PrzypadekSzczegolny)f.PrzypadekSzczegolny;
            // The PIT special case is not a typed invoice field; it is looked up by name among the
            // loose Items, and only the first match is used.
            ValuesItems valuesItems = ((IEnumerable<ValuesItems>)f.Items).FirstOrDefault<ValuesItems>((Func<ValuesItems, bool>)(z => z.Name == "przypadekSzczPitEdit"));
            if (valuesItems != null)
                rejestrVatInsertItem.PrzypadekSzczegolnyPit = (PrzypadekSzczegolnyPit)valuesItems.Item;
            // The currency is stored as the string form of the currency id.
            if (f.WaluteId != null)
                rejestrVatInsertItem.Waluta = ((object)f.WaluteId).ToString();
            if (f.EwidencjaId != null)
                rejestrVatInsertItem.EwidencjaID = (int)f.EwidencjaId;
            foreach (KodJpkVatClass kodJpkVat in ((Faktura)f).KodyJpkVAT)
                rejestrVatInsertItem.KodyJpkVat.Add(new KodJPKVatItem()
                {
                    Kod = kodJpkVat.Text
                });
            // OkresVAT is read as four year digits followed by the month: "202403" gives RokVat
            // 2024 and MiesiacVat 3. A null value or one shorter than five characters leaves both
            // fields unset, and non-digits throw FormatException.
            string okresVat = ((Faktura)f).OkresVAT;
            if (okresVat?.Length >= 5)
            {
                int year = Convert.ToInt32(okresVat.Substring(0, 4));
                int num = Convert.ToInt32(okresVat.Substring(4));
                rejestrVatInsertItem.RokVat = year;
                rejestrVatInsertItem.MiesiacVat = num;
            }
            // A category is attached only when IdFk is non-empty, and that IdFk must parse as an
            // integer.
            if (f.Kategoria != null && f.Kategoria.IdFk != "")
                rejestrVatInsertItem.Kategoria = new Meltalix.Data.Items.KategoriaKodOpisClass()
                {
                    ID = Convert.ToInt32(f.Kategoria.IdFk),
                    Kod = f.Kategoria.Kod
                };
            // Each invoice position becomes its own register position, with no grouping by rate,
            // unlike CreateRVatInsert.
            foreach (NrPozycjiClass nrPozycjiClass in ((Faktura)f).PozycjeFvat.PozycjaNr)
            {
                PozycjaVat pozycjaVat = new PozycjaVat()
                {
                    IDStawkaVat = nrPozycjiClass.StawkaVatId,
                    RodzajID = nrPozycjiClass.RodzajZakupId,
                    Brutto = nrPozycjiClass.KwotaBrutto,
                    Netto = nrPozycjiClass.KwotaNetto,
                    VAT = nrPozycjiClass.KwotaVat
                };
                rejestrVatInsertItem.Pozycje.Add(pozycjaVat);
            }
            return (IRejestrVat)rejestrVatInsertItem;
        }

        public static KontrahentItem ToKontrahentInsert(this KontrahentItem ki)
        {
            return ki.As<KontrahentInsertItem>();
        }

        /// <summary>
        /// Parses the string form of s, so s must not be null. Any integer is cast to the enum,
        /// even one with no named member. Text that is not an integer falls back to Calkowite.
        /// </summary>
        private static SposobOdliczenia GetSposobOdliczenia(object s)
        {
            int result = 0;
            if (int.TryParse(s.ToString(), out result))
                return (SposobOdliczenia)result;
            return SposobOdliczenia.Calkowite;
        }

        /// <summary>
        /// The caller owns the returned context and must dispose it; every caller in these files
        /// wraps it in using.
        /// </summary>
        public static RewizorGtDemoEntities InitEntities(this InsertClass insert)
        {
            return (RewizorGtDemoEntities)MainInsertDB.GetDbInstance("180", insert.ConnectionString);
        }

        public static int GetPrimaryKey(this InsertClass insert, string table_name)
        {
            try
            {
                using (RewizorGtDemoEntities rewizorGtDemoEntities = insert.InitEntities())
                {
                    DbConnection connection = rewizorGtDemoEntities.Database.Connection;
                    connection.Open();
                    DbCommand sqlCommand = DbExt.CreateCommand(connection, "spIdentyfikator");
                    sqlCommand.CommandType = CommandType.StoredProcedure;
                    sqlCommand.Parameters.Add(new SqlParameter("@nazwa", (object)table_name));
                    sqlCommand.Parameters.Add(new SqlParameter("@liczba", (object)"1"));
                    SqlParameter sqlParameter = new SqlParameter();
                    sqlParameter.ParameterName = "@wynik";
                    sqlParameter.DbType = System.Data.DbType.Int32;
                    sqlParameter.Direction = ParameterDirection.Output;
                    SqlParameter parameterValue = sqlParameter;
                    sqlCommand.Parameters.Add((object)parameterValue);
                    // ExecuteReader runs the procedure. The output value is read only after the
                    // connection is closed.
                    sqlCommand.ExecuteReader();
                    connection.Close();
                    return Convert.ToInt32(parameterValue.SqlValue.ToString());
                }
            }
            catch (Exception ex)
            {
                insert.ContextApp.AddLogEx("Insert=>GetPrimaryKey", ex);
                throw new Exception(string.Format(Meltalix.Lang.MainLang.ErrorGetIdFor, (object)table_name), ex);
            }
        }

        /// <summary>
        /// DataSprzedazy, DataWystawienia and TerminPlatnosci are read through .Value, so all three
        /// must be set. The VAT year and month come from the issue date, and the currency is always
        /// "PLN". IsKorekta sets both correction flags and chooses between the two EwidencjaID
        /// values.
        /// </summary>
        public static IAddedObject CreateRVatInsert(
  this FakturyOnline f,
  InsertClass insert,
  IKontrahentItem k,
  ImportParams importParams)
        {
            Meltalix.Data.Items.KategoriaKodOpisClass kategoriaKodOpisClass = (Meltalix.Data.Items.KategoriaKodOpisClass)null;
            RejestrVatInsertItem rejestrVatInsertItem = new RejestrVatInsertItem()
            {
                DataZaplaty = new DateTime?(f.DataSprzedazy.Value),
                NumerDokumentu = f.Numer,
                DataOtrzymania = f.DataWystawienia.Value,
                DataWystawienia = new DateTime?(f.DataWystawienia.Value),
                DataZakDostawy = f.DataSprzedazy.Value,
                Podmiot = (KontrahentItem)k,
                Opis = importParams.Opis,
                Uwagi = f.Notatki,
                Termin = f.TerminPlatnosci.Value,
                Edit = false,
                TypRejestru = TypRejestru.Sprzedaz,
                RokVat = f.DataWystawienia.Value.Year,
                MiesiacVat = f.DataWystawienia.Value.Month,
                Waluta = "PLN",
                Korekta = f.IsKorekta,
                KorygowanieVAT = f.IsKorekta,
                EwidencjaID = f.IsKorekta ? 3 : 1,
                DokumentKorygowany = f.NrFvatKorygowanej,
                Pozycje = new List<PozycjaVat>()
            };
            // JPK codes are added by a shared helper from the GTU and VAT procedure strings,
            // before the positions exist.
            FakturaOnlineExt.FakturaOnlineAddKodJpk((IProgramFKClass)insert, (IRejestrVat)rejestrVatInsertItem, new string[] { f.KodyGTU, f.ProceduryVat });
            int? typ = (int?)f.Typ;
            int num = 20;
            // A Typ equal to 20 sets TransakcjaVat to 6; null or any other value leaves
            // TransakcjaVat at its default.
            if (typ.GetValueOrDefault() == num & typ.HasValue)
                rejestrVatInsertItem.TransakcjaVat = 6;
            if (importParams.KategoriaId.HasValue)
            {
                // The category is looked up by id in the program's category list. If no entry
                // matches, Kategoria is set to null.
                kategoriaKodOpisClass = insert.KategorieList.FirstOrDefault<Meltalix.Data.Items.KategoriaKodOpisClass>((Func<Meltalix.Data.Items.KategoriaKodOpisClass, bool>)(q =>
                {
                    int id = q.ID;
                    int? kategoriaId = importParams.KategoriaId;
                    int valueOrDefault = kategoriaId.GetValueOrDefault();
                    return id == valueOrDefault & kategoriaId.HasValue;
                }));
                rejestrVatInsertItem.Kategoria = kategoriaKodOpisClass;
            }
            // Positions are grouped by VAT rate. For example, net amounts 100 and 50 at one rate
            // and 30 at another produce two register positions, with net 150 and 30. A null rate
            // makes Key.Value throw, and a null amount makes its Sum throw.
            foreach (IGrouping<StawkaVatSymbol?, PozycjeVatOnline> source in ((IEnumerable<PozycjeVatOnline>)f.PozycjeVatOnline).GroupBy<PozycjeVatOnline, StawkaVatSymbol?>((Func<PozycjeVatOnline, StawkaVatSymbol?>)(x => x.StawkaVat)))
            {
                // The rate id is resolved from its symbol through the program, and every group
                // takes the same Rodzaj from the import parameters.
                PozycjaVat pozycjaVat = new PozycjaVat(insert.NazwyStawekVat)
                {
                    Brutto = source.Sum<PozycjeVatOnline>((Func<PozycjeVatOnline, Decimal>)(x => x.WartoscBrutto.Value)),
                    IDStawkaVat = insert.StawkaVatBySymbol(source.Key.Value).ID,
                    Netto = source.Sum<PozycjeVatOnline>((Func<PozycjeVatOnline, Decimal>)(x => x.WartoscNetto.Value)),
                    VAT = source.Sum<PozycjeVatOnline>((Func<PozycjeVatOnline, Decimal>)(x => x.WartoscVat.Value)),
                    RodzajID = importParams.Rodzaj
                };
                rejestrVatInsertItem.Pozycje.Add(pozycjaVat);
            }
            return (IAddedObject)rejestrVatInsertItem;
        }
    }
}
