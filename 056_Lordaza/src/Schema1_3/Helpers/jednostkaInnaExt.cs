/*
 * Copies figures from a parsed financial statement of type JednostkaInna into template variable
 * dictionaries and small data objects. GetDaneGlowne and GetFirmaData read the inherited
 * SchemaInstance. Each Generate method instead casts the inherited Jednostka to JednostkaInna,
 * sets its out dates from the statement header, and adds keys to the dictionary the caller passes
 * in. Because Dictionary.Add throws on a duplicate key, that dictionary must not already hold any
 * key a method adds. Income-statement figures depend on which variant RZiS.Item holds, comparative
 * or calculation, and the two variants use different letters for the same result lines.
 */
using System;
using System.Collections.Generic;
using Common.Functions;
using Lordaza.Schema.Core;
using Lordaza.Schema1_3.JI;
using Lordaza.Schema1_3.JM;

namespace Lordaza.Schema1_3.Helpers
{
    /// <summary>
    /// Helper bound to the JednostkaInna schema, overriding the SchemaHelperCore hooks with paths
    /// into that statement's introduction, balance sheet and income statement.
    /// </summary>
    public class JednostkaInnaExt : SchemaHelperCore<JednostkaInna>
    {
        /// <summary>
        /// Builds the main identifying values under fixed string keys. "rok" is only the year of
        /// the period start, and "okres" joins the start and end dates, each formatted by
        /// DateToString, as "start - end".
        /// </summary>
        public override Dictionary<string, object> GetDaneGlowne()
        {
            return new Dictionary<string, object>
            {
                {"krs", this.SchemaInstance.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1E},
                {"nazwaFirmy", this.SchemaInstance.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1A.NazwaFirmy},
                {"dataOd", this.SchemaInstance.WprowadzenieDoSprawozdaniaFinansowego.P_3.DataOd},
                {"dataDo", this.SchemaInstance.WprowadzenieDoSprawozdaniaFinansowego.P_3.DataDo},
                {"nip", this.SchemaInstance.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1D},
                {"rok", this.SchemaInstance.WprowadzenieDoSprawozdaniaFinansowego.P_3.DataOd.Year},
                {"okres", $"{this.SchemaInstance.WprowadzenieDoSprawozdaniaFinansowego.P_3.DataOd.DateToString()} - {this.SchemaInstance.WprowadzenieDoSprawozdaniaFinansowego.P_3.DataDo.DateToString()}"}
            };
        }

        /// <summary>
        /// Returns the same tax number, name and period bounds as GetDaneGlowne, but as a typed
        /// JednostkaDane instead of a dictionary.
        /// </summary>
        public override JednostkaDane GetFirmaData()
        {
            var firma = this.SchemaInstance;

            return new JednostkaDane
            {
                NIP = firma.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1D,
                NazwaFirmy = firma.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1A.NazwaFirmy,
                DataSprOd = firma.WprowadzenieDoSprawozdaniaFinansowego.P_3.DataOd,
                DataSprDo = firma.WprowadzenieDoSprawozdaniaFinansowego.P_3.DataDo
            };
        }

        /// <summary>
        /// Fills the variables for the resolution document. Dates come from the passed item, and
        /// amounts come from the statement.
        /// </summary>
        public override void GenerateProtokol(IKrsDokument item, Dictionary<string, object> vars, out DateTime dataKrs)
        {
            var jednostka = (JednostkaInna)this.Jednostka;

            // "data" and "dzien" both format the item's DataUchwal with the same DateFormat.
            vars.Add("data", item.DataUchwal.DateToString(Lordaza.Schema.Core.Vars.DateFormat));
            vars.Add("dzien", item.DataUchwal.DateToString(Vars.DateFormat));
            // The out date is the header's period start, not the item's DataUchwal.
            dataKrs = jednostka.Naglowek.OkresOd;
            // Takes the locality from the address in P_1B, whereas GenerateSprawozdanieZDzialSpol
            // reads the seat in P_1A.
            vars.Add("miejscowosc", jednostka.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.Adres.Miejscowosc);
            vars.Add("dataBilansu", jednostka.WprowadzenieDoSprawozdaniaFinansowego.P_3.DataDo.ToFriendlyDate());
            // Total assets are added as a formatted string, while kwotaZysk below is added as a
            // raw decimal.
            vars.Add("kwota", jednostka.Bilans.Aktywa.KwotaA.DecimalToString());

            // The check compares exact runtime types, so a subtype of either variant matches
            // neither branch. If neither matches, "kwotaZysk" is not added at all. A null Item
            // throws from GetType.
            if (jednostka.RZiS.Item.GetType() == typeof(RZiSJednostkaInnaRZiSPor))
            {
                var rzis = (RZiSJednostkaInnaRZiSPor)jednostka.RZiS.Item;

                // In the comparative variant the net result is line L.
                vars.Add("kwotaZysk", rzis.L.KwotaA);
            }
            else if (jednostka.RZiS.Item.GetType() == typeof(RZiSJednostkaInnaRZiSKalk))
            {
                var rzis = (RZiSJednostkaInnaRZiSKalk)jednostka.RZiS.Item;

                // In the calculation variant the net result is line O.
                vars.Add("kwotaZysk", rzis.O.KwotaA);
            }
        }

        /// <summary>
        /// Fills the management-report variables: the court locality, one income-statement block
        /// picked by variant, and the share capital.
        /// </summary>
        public override void GenerateSprawozdanieZDzialSpol(IKrsDokument item, Dictionary<string, object> vars, out DateTime dataKrs)
        {
            var jednostka = (JednostkaInna)this.Jednostka;

            dataKrs = jednostka.Naglowek.OkresOd;
            vars.Add("sadMiejscowosc", jednostka.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1A.Siedziba.Miejscowosc);

            // Each branch adds the same nine keys, so templates see one set of names whichever
            // variant the statement uses. If neither branch matches, those keys are absent.
            if (jednostka.RZiS.Item.GetType() == typeof(RZiSJednostkaInnaRZiSPor))
            {
                var rzis = (RZiSJednostkaInnaRZiSPor)jednostka.RZiS.Item;
                vars.Add("przychodyZeSprzedazy", rzis.A.KwotaA);
                vars.Add("kosztyDzialalnosci", rzis.B.KwotaA);
                vars.Add("przychodyOperacyjne", rzis.D.KwotaA);
                vars.Add("kosztyOperacyjne", rzis.E.KwotaA);
                vars.Add("przychodyFinansowe", rzis.G.KwotaA);
                vars.Add("kosztyFinansowe", rzis.H.KwotaA);
                vars.Add("wynikBrutto", rzis.I.KwotaA);
                vars.Add("podatekDochodowy", rzis.J.KwotaA);
                vars.Add("wynikNetto", rzis.L.KwotaA);
            }
            else if (jednostka.RZiS.Item.GetType() == typeof(RZiSJednostkaInnaRZiSKalk))
            {
                // Letters are shifted against the comparative variant. Operating income and costs
                // are G and H here instead of D and E, financial items J and K instead of G and H,
                // gross result L instead of I, tax M instead of J, and net result O instead of L.
                var rzis = (RZiSJednostkaInnaRZiSKalk)jednostka.RZiS.Item;
                vars.Add("przychodyZeSprzedazy", rzis.A.KwotaA);
                vars.Add("kosztyDzialalnosci", rzis.B.KwotaA);
                vars.Add("przychodyOperacyjne", rzis.G.KwotaA);
                vars.Add("kosztyOperacyjne", rzis.H.KwotaA);
                vars.Add("przychodyFinansowe", rzis.J.KwotaA);
                vars.Add("kosztyFinansowe", rzis.K.KwotaA);
                vars.Add("wynikBrutto", rzis.L.KwotaA);
                vars.Add("podatekDochodowy", rzis.M.KwotaA);
                vars.Add("wynikNetto", rzis.O.KwotaA);
            }

            // Added after the branch, so share capital is present even when no income-statement
            // variant matched.
            vars.Add("kapitalPodstawowy", jednostka.Bilans.Pasywa.Pasywa_A.Pasywa_A_I.KwotaA);
        }

        /// <summary>
        /// Fills the revenue and cost variables. Besides dataKrs it also returns the header's
        /// period end through okresDo.
        /// </summary>
        public override void GeneratePrzychodyKosztyWf(IKrsDokument item, Dictionary<string, object> vars, out DateTime dataKrs, out DateTime okresDo)
        {
            var jednostka = (JednostkaInna)this.Jednostka;
            vars.Add("data", jednostka.Naglowek.DataSporzadzenia.DateToString(Vars.DateFormat));
            dataKrs = jednostka.Naglowek.OkresOd;
            okresDo = jednostka.Naglowek.OkresDo;

            // Starts at 0 so "wynikPodatkowy" is still added as 0 when RZiS.Item is neither known
            // variant.
            decimal wynikUk;
            wynikUk = 0m;
            var rzis = jednostka.RZiS;
            if (rzis.Item.GetType() == typeof(RZiSJednostkaInnaRZiSPor))
            {
                var rzisPor = (RZiSJednostkaInnaRZiSPor)rzis.Item;
                vars.Add("sprzedazKrajowa", rzisPor.A.KwotaA);
                // The goods-sales subline is A_IV in the comparative variant but A_II in the
                // calculation variant.
                vars.Add("sprzedazProdUsl", rzisPor.A.A_I.KwotaA);
                vars.Add("sprzedazTowarow", rzisPor.A.A_IV.KwotaA);
                vars.Add("wynikFinansowy", rzisPor.I.KwotaA);
                wynikUk = rzisPor.I.KwotaA;
            }
            else if (rzis.Item.GetType() == typeof(RZiSJednostkaInnaRZiSKalk))
            {
                var rzisKalk = (RZiSJednostkaInnaRZiSKalk)rzis.Item;
                vars.Add("sprzedazKrajowa", rzisKalk.A.KwotaA);
                vars.Add("wynikFinansowy", rzisKalk.L.KwotaA);
                vars.Add("sprzedazProdUsl", rzisKalk.A.A_I.KwotaA);
                vars.Add("sprzedazTowarow", rzisKalk.A.A_II.KwotaA);
                wynikUk = rzisKalk.L.KwotaA;
            }

            // Equals "wynikFinansowy" when a variant matched, otherwise 0m.
            vars.Add("wynikPodatkowy", wynikUk);
            // Always the literal string "0,00", with a comma as decimal separator, not a computed
            // difference.
            vars.Add("roznica", "0,00");
        }

        /// <summary>
        /// Fills the balance-sheet variables. Throughout, KwotaB is published under the Start/Od
        /// key and KwotaA under the End/Do key of each pair.
        /// </summary>
        public override void GenerateAktywaPasywaBilansu(IKrsDokument item, Dictionary<string, object> vars, out DateTime dataKrs)
        {
            var jednostka = (JednostkaInna)this.Jednostka;

            dataKrs = jednostka.Naglowek.OkresOd;

            vars.Add("nettoSrodkiTrwale", jednostka.Bilans.Aktywa.Aktywa_A.Aktywa_A_II.Aktywa_A_II_1.KwotaA);

            vars.Add("kapitalZapasowyOd", jednostka.Bilans.Pasywa.Pasywa_A.Pasywa_A_II.KwotaB);
            vars.Add("kapitalZapasowyDo", jednostka.Bilans.Pasywa.Pasywa_A.Pasywa_A_II.KwotaA);
            vars.Add("kapitalRezerwowyOd", jednostka.Bilans.Pasywa.Pasywa_A.Pasywa_A_IV.KwotaB);
            vars.Add("kapitalRezerwowyDo", jednostka.Bilans.Pasywa.Pasywa_A.Pasywa_A_IV.KwotaA);

            vars.Add("budynkiStart", jednostka.Bilans.Aktywa.Aktywa_A.Aktywa_A_II.Aktywa_A_II_1.Aktywa_A_II_1_B.KwotaB);
            vars.Add("budynkiEnd", jednostka.Bilans.Aktywa.Aktywa_A.Aktywa_A_II.Aktywa_A_II_1.Aktywa_A_II_1_B.KwotaA);

            vars.Add("inneSrodkiStart", jednostka.Bilans.Aktywa.Aktywa_A.Aktywa_A_II.Aktywa_A_II_1.Aktywa_A_II_1_E.KwotaB);
            vars.Add("inneSrodkiEnd", jednostka.Bilans.Aktywa.Aktywa_A.Aktywa_A_II.Aktywa_A_II_1.Aktywa_A_II_1_E.KwotaA);

            vars.Add("srodkiTransStart", jednostka.Bilans.Aktywa.Aktywa_A.Aktywa_A_II.Aktywa_A_II_1.Aktywa_A_II_1_D.KwotaB);
            vars.Add("srodkiTransEnd", jednostka.Bilans.Aktywa.Aktywa_A.Aktywa_A_II.Aktywa_A_II_1.Aktywa_A_II_1_D.KwotaA);

            vars.Add("urzadzeniaTechStart", jednostka.Bilans.Aktywa.Aktywa_A.Aktywa_A_II.Aktywa_A_II_1.Aktywa_A_II_1_C.KwotaB);
            vars.Add("urzadzeniaTechEnd", jednostka.Bilans.Aktywa.Aktywa_A.Aktywa_A_II.Aktywa_A_II_1.Aktywa_A_II_1_C.KwotaA);
            // suma1a is the Aktywa_A_II_1 total, the parent of the B, C, D and E items added just
            // above.
            vars.Add("suma1aStart", jednostka.Bilans.Aktywa.Aktywa_A.Aktywa_A_II.Aktywa_A_II_1.KwotaB);
            vars.Add("suma1aEnd", jednostka.Bilans.Aktywa.Aktywa_A.Aktywa_A_II.Aktywa_A_II_1.KwotaA);

            vars.Add("stwBudowieStart", jednostka.Bilans.Aktywa.Aktywa_A.Aktywa_A_II.Aktywa_A_II_2.KwotaB);
            vars.Add("stwBudowieEnd", jednostka.Bilans.Aktywa.Aktywa_A.Aktywa_A_II.Aktywa_A_II_2.KwotaA);

            vars.Add("zalSTwBudowieStart", jednostka.Bilans.Aktywa.Aktywa_A.Aktywa_A_II.Aktywa_A_II_3.KwotaB);
            vars.Add("zalSTwBudowieEnd", jednostka.Bilans.Aktywa.Aktywa_A.Aktywa_A_II.Aktywa_A_II_3.KwotaA);

            vars.Add("wnipStart", jednostka.Bilans.Aktywa.Aktywa_A.Aktywa_A_I.KwotaB);
            vars.Add("wnipEnd", jednostka.Bilans.Aktywa.Aktywa_A.Aktywa_A_I.KwotaA);

            // The totals add only two nodes, Aktywa_A_IV_3 and Aktywa_A_IV_4. The A and C
            // sub-items of A_IV_3 are published but not summed, so they are not counted twice. For
            // example, A_IV_3 at 100 and A_IV_4 at 20 in KwotaA give razemEEnd 120.
            decimal dafStart, dafEnd;
            dafStart = 0m;
            dafEnd = 0m;
            vars.Add("dafStart", jednostka.Bilans.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.KwotaB);
            vars.Add("dafEnd", jednostka.Bilans.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.KwotaA);
            dafStart += jednostka.Bilans.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.KwotaB;
            dafEnd += jednostka.Bilans.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.KwotaA;

            vars.Add("dafAStart", jednostka.Bilans.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.Aktywa_A_IV_3_A.KwotaB);
            vars.Add("dafAEnd", jednostka.Bilans.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.Aktywa_A_IV_3_A.KwotaA);

            vars.Add("dafUdzialyStart", jednostka.Bilans.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.Aktywa_A_IV_3_A.Aktywa_A_IV_3_A_1.KwotaB);
            vars.Add("dafUdzialyEnd", jednostka.Bilans.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.Aktywa_A_IV_3_A.Aktywa_A_IV_3_A_1.KwotaA);

            vars.Add("dafPapieryWarStart", jednostka.Bilans.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.Aktywa_A_IV_3_A.Aktywa_A_IV_3_A_2.KwotaB);
            // This key ends in "Endt", unlike its siblings, and templates must use it exactly as
            // written.
            vars.Add("dafPapieryWarEndt", jednostka.Bilans.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.Aktywa_A_IV_3_A.Aktywa_A_IV_3_A_2.KwotaA);

            vars.Add("dafPozyczkiStart", jednostka.Bilans.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.Aktywa_A_IV_3_A.Aktywa_A_IV_3_A_3.KwotaB);
            vars.Add("dafPozyczkiEnd", jednostka.Bilans.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.Aktywa_A_IV_3_A.Aktywa_A_IV_3_A_3.KwotaA);

            vars.Add("dafInne1Start", jednostka.Bilans.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.Aktywa_A_IV_3_A.Aktywa_A_IV_3_A_4.KwotaB);
            vars.Add("dafInne1End", jednostka.Bilans.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.Aktywa_A_IV_3_A.Aktywa_A_IV_3_A_4.KwotaA);

            vars.Add("dafBStart", jednostka.Bilans.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.Aktywa_A_IV_3_C.KwotaB);
            vars.Add("dafBEnd", jednostka.Bilans.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.Aktywa_A_IV_3_C.KwotaA);

            vars.Add("dafBUdzialyStart", jednostka.Bilans.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.Aktywa_A_IV_3_C.Aktywa_A_IV_3_C_1.KwotaB);
            vars.Add("dafBUdzialyEnd", jednostka.Bilans.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.Aktywa_A_IV_3_C.Aktywa_A_IV_3_C_1.KwotaA);

            vars.Add("dafBPapieryWarStart", jednostka.Bilans.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.Aktywa_A_IV_3_C.Aktywa_A_IV_3_C_2.KwotaB);
            vars.Add("dafBPapieryWarEnd", jednostka.Bilans.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.Aktywa_A_IV_3_C.Aktywa_A_IV_3_C_2.KwotaA);

            vars.Add("dafBPozyczkiStart", jednostka.Bilans.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.Aktywa_A_IV_3_C.Aktywa_A_IV_3_C_3.KwotaB);
            vars.Add("dafBPozyczkiEnd", jednostka.Bilans.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.Aktywa_A_IV_3_C.Aktywa_A_IV_3_C_3.KwotaA);

            vars.Add("dafBInneStart", jednostka.Bilans.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.Aktywa_A_IV_3_C.Aktywa_A_IV_3_C_4.KwotaB);
            vars.Add("dafBInneEnd", jednostka.Bilans.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.Aktywa_A_IV_3_C.Aktywa_A_IV_3_C_4.KwotaA);

            vars.Add("inwesStart", jednostka.Bilans.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_4.KwotaB);
            vars.Add("inwesEnd", jednostka.Bilans.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_4.KwotaA);
            dafStart += jednostka.Bilans.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_4.KwotaB;
            dafEnd += jednostka.Bilans.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_4.KwotaA;

            vars.Add("razemEStart", dafStart);
            vars.Add("razemEEnd", dafEnd);
            // The five inventory items are published only for KwotaA, with no start values.
            vars.Add("materialy", jednostka.Bilans.Aktywa.Aktywa_B.Aktywa_B_I.Aktywa_B_I_1.KwotaA);
            vars.Add("polprodukty", jednostka.Bilans.Aktywa.Aktywa_B.Aktywa_B_I.Aktywa_B_I_2.KwotaA);
            vars.Add("prodGotowe", jednostka.Bilans.Aktywa.Aktywa_B.Aktywa_B_I.Aktywa_B_I_3.KwotaA);
            vars.Add("towary", jednostka.Bilans.Aktywa.Aktywa_B.Aktywa_B_I.Aktywa_B_I_4.KwotaA);
            vars.Add("zaliczkiNaDost", jednostka.Bilans.Aktywa.Aktywa_B.Aktywa_B_I.Aktywa_B_I_5.KwotaA);

            // Sums the same five KwotaA inventory values, for example 10 + 20 + 0 + 5 + 0 = 35.
            // The total is added as a formatted string, not a decimal.
            var pkt5 = jednostka.Bilans.Aktywa.Aktywa_B.Aktywa_B_I.Aktywa_B_I_1.KwotaA +
                       jednostka.Bilans.Aktywa.Aktywa_B.Aktywa_B_I.Aktywa_B_I_2.KwotaA +
                       jednostka.Bilans.Aktywa.Aktywa_B.Aktywa_B_I.Aktywa_B_I_3.KwotaA +
                       jednostka.Bilans.Aktywa.Aktywa_B.Aktywa_B_I.Aktywa_B_I_4.KwotaA +
                       jednostka.Bilans.Aktywa.Aktywa_B.Aktywa_B_I.Aktywa_B_I_5.KwotaA;
            vars.Add("razemPkt5", pkt5.DecimalToString());

            // "laczenieUdzialow" and "kapitalKrs" carry the same share-capital KwotaA value.
            vars.Add("laczenieUdzialow", jednostka.Bilans.Pasywa.Pasywa_A.Pasywa_A_I.KwotaA);
            vars.Add("kapitalKrs", jednostka.Bilans.Pasywa.Pasywa_A.Pasywa_A_I.KwotaA);
            // Share capital divided by 100, for example 5000 becomes 50. The decimal division
            // keeps fractions, such as 1234.56 becoming 12.3456.
            var jedenUdzial = jednostka.Bilans.Pasywa.Pasywa_A.Pasywa_A_I.KwotaA / 100m;

            vars.Add("jedenUdzial", jedenUdzial);
            // Change in supplementary capital, computed as KwotaA minus KwotaB.
            var roznicaKapZap = jednostka.Bilans.Pasywa.Pasywa_A.Pasywa_A_II.KwotaA -
                                jednostka.Bilans.Pasywa.Pasywa_A.Pasywa_A_II.KwotaB;

            // Splits the change into two non-negative keys. Zero counts as an increase. For
            // example, KwotaA 800 and KwotaB 1000 give -200, so Plus is 0 and Min is 200.
            if (roznicaKapZap >= 0)
            {
                vars.Add("kapitalZapasowyPlus", roznicaKapZap);
                vars.Add("kapitalZapasowyMin", 0m);
            }
            else
            {
                vars.Add("kapitalZapasowyPlus", 0m);
                vars.Add("kapitalZapasowyMin", Math.Abs(roznicaKapZap));
            }

            vars.Add("rozlKwotaOd", jednostka.Bilans.Aktywa.Aktywa_B.Aktywa_B_IV.KwotaB);
            vars.Add("rozlKwotaDo", jednostka.Bilans.Aktywa.Aktywa_B.Aktywa_B_IV.KwotaA);

            vars.Add("pasywaOd", jednostka.Bilans.Pasywa.Pasywa_B.Pasywa_B_IV.KwotaB);
            vars.Add("pasywaDo", jednostka.Bilans.Pasywa.Pasywa_B.Pasywa_B_IV.KwotaA);

            vars.Add("pasywaDlugOd", jednostka.Bilans.Pasywa.Pasywa_B.Pasywa_B_IV.Pasywa_B_IV_2.Pasywa_B_IV_2_1.KwotaB);
            vars.Add("pasywaDlugDo", jednostka.Bilans.Pasywa.Pasywa_B.Pasywa_B_IV.Pasywa_B_IV_2.Pasywa_B_IV_2_1.KwotaA);

            vars.Add("pasywaKrotOd", jednostka.Bilans.Pasywa.Pasywa_B.Pasywa_B_IV.Pasywa_B_IV_2.Pasywa_B_IV_2_2.KwotaB);
            vars.Add("pasywaKrotDo", jednostka.Bilans.Pasywa.Pasywa_B.Pasywa_B_IV.Pasywa_B_IV_2.Pasywa_B_IV_2_2.KwotaA);

            vars.Add("wynikNetto", jednostka.Bilans.Pasywa.Pasywa_A.Pasywa_A_VI.KwotaA);

            // The test is strictly greater than zero, so a result of exactly 0 takes the else
            // branch: "wynikNettoStrata" becomes decimal 0 and "wynikNettoZysk" the string "0,00".
            // The zero side is always the string "0,00", while the other side is a decimal.
            if (jednostka.Bilans.Pasywa.Pasywa_A.Pasywa_A_VI.KwotaA > 0)
            {
                vars.Add("wynikNettoZysk", jednostka.Bilans.Pasywa.Pasywa_A.Pasywa_A_VI.KwotaA);
                vars.Add("wynikNettoStrata", "0,00");
            }
            else
            {
                vars.Add("wynikNettoStrata", Math.Abs(jednostka.Bilans.Pasywa.Pasywa_A.Pasywa_A_VI.KwotaA));
                vars.Add("wynikNettoZysk", "0,00");
            }

            // "sumaPkt10" is the Pasywa_B_II total, and "zobKredyty" reads an item nested under
            // that same node.
            vars.Add("sumaPkt10", jednostka.Bilans.Pasywa.Pasywa_B.Pasywa_B_II.KwotaA);
            vars.Add("zobKrotkoTerm", jednostka.Bilans.Pasywa.Pasywa_B.Pasywa_B_III.Pasywa_B_III_3.Pasywa_B_III_3_A.KwotaA);
            vars.Add("zobKredyty", jednostka.Bilans.Pasywa.Pasywa_B.Pasywa_B_II.Pasywa_B_II_3.Pasywa_B_II_3_A.KwotaA);
        }

        /// <summary>
        /// Only sets dataKrs to the header's period start. It takes no variable dictionary and adds
        /// no values.
        /// </summary>
        public override void GenerateInneObjasnienia(IKrsDokument item, out DateTime dataKrs)
        {
            var jednostka = (JednostkaInna)this.Jednostka;

            dataKrs = jednostka.Naglowek.OkresOd;
        }
    }
}
