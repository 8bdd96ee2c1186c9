/*
 * Turns a parsed financial statement of type JIT.JednostkaInnaWTys into flat name-value
 * dictionaries and company data for filling document templates. GetDaneGlowne and GetFirmaData
 * read the introduction section of SchemaInstance. Each Generate method instead casts Jednostka,
 * sets the dataKrs out value from the header start date, and adds its own keys to the dictionary
 * the caller passes in. Income statement figures come from one of two RZiS variants, picked by
 * runtime type, that hold the same figures under different letters. Balance figures are read in
 * pairs: KwotaB feeds keys ending in Start or Od, and KwotaA feeds keys ending in End or Do.
 */
using System;
using System.Collections.Generic;
using Common.Functions;
using Lordaza.Schema.Core;

namespace Lordaza.Schema1_3.Helpers
{
    /// <summary>
    /// Binds the core helper to the JednostkaInnaWTys schema, so SchemaInstance is typed and needs
    /// no cast, while Jednostka is cast in every Generate method.
    /// </summary>
    public class JednostkaInnaWTysExt : SchemaHelperCore<Lordaza.Schema1_3.JIT.JednostkaInnaWTys>
    {

        /// <summary>
        /// Returns a new dictionary on each call. "rok" is the year of the period start date, and
        /// "okres" joins both formatted dates with " - ", so 2023-01-01 and 2023-12-31 give the two
        /// formatted dates around a spaced dash.
        /// </summary>
        public override Dictionary<string, object> GetDaneGlowne()
        {
            return new Dictionary<string, object>
            {
                { "krs", SchemaInstance.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1E },
                { "nazwaFirmy", SchemaInstance.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1A.NazwaFirmy },
                { "dataOd", SchemaInstance.WprowadzenieDoSprawozdaniaFinansowego.P_3.DataOd },
                { "dataDo", SchemaInstance.WprowadzenieDoSprawozdaniaFinansowego.P_3.DataDo },
                { "nip", SchemaInstance.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1D },
                { "rok", SchemaInstance.WprowadzenieDoSprawozdaniaFinansowego.P_3.DataOd.Year },
                { "okres", $"{Converters.DateToString(SchemaInstance.WprowadzenieDoSprawozdaniaFinansowego.P_3.DataOd)} - {Converters.DateToString(SchemaInstance.WprowadzenieDoSprawozdaniaFinansowego.P_3.DataDo)}" }
            };
        }

        /// <summary>
        /// Copies the tax number, company name and period bounds from the same introduction
        /// sections that GetDaneGlowne reads.
        /// </summary>
        public override JednostkaDane GetFirmaData()
        {
            // Short local alias only; SchemaInstance is already typed, so no cast is needed here.
            var jit = SchemaInstance;
            return new JednostkaDane
            {
                NIP = jit.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1D,
                NazwaFirmy = jit.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1A.NazwaFirmy,
                DataSprOd = jit.WprowadzenieDoSprawozdaniaFinansowego.P_3.DataOd,
                DataSprDo = jit.WprowadzenieDoSprawozdaniaFinansowego.P_3.DataDo
            };
        }

        /// <summary>
        /// Adds the protocol keys to vars with Dictionary.Add, so vars must not already hold any of
        /// these keys, or Add throws ArgumentException. item supplies only the resolution date.
        /// "kwotaZysk" is added only when RZiS.Item is one of the two known variants.
        /// </summary>
        public override void GenerateProtokol(IKrsDokument item, Dictionary<string, object> vars, out DateTime dataKrs)
        {
            // A direct cast, so Jednostka must be a JednostkaInnaWTys or InvalidCastException is
            // thrown before any key is added.
            var jit = (JIT.JednostkaInnaWTys)Jednostka;
            vars.Add("data", Converters.DateToString(item.DataUchwal, Vars.DateFormat));
            vars.Add("dzien", Converters.DateToString(item.DataUchwal, Vars.DateFormat));
            // dataKrs comes from the header start date, not from the resolution date that feeds
            // the "data" keys.
            dataKrs = jit.Naglowek.OkresOd;
            vars.Add("miejscowosc", jit.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.Adres.Miejscowosc);
            vars.Add("dataBilansu", jit.WprowadzenieDoSprawozdaniaFinansowego.P_3.DataDo.ToFriendlyDate());
            vars.Add("kwota", jit.Bilans.Aktywa.KwotaA);
            // GetType() compares the exact type, so a subclass of either variant matches neither
            // branch and leaves "kwotaZysk" out.
            if (jit.RZiS.Item.GetType() == typeof(JIT.RZiSJednostkaInnaWTysRZiSPor))
            {
                var rzis = (JIT.RZiSJednostkaInnaWTysRZiSPor)jit.RZiS.Item;
                // In the Por variant the net result sits at position L.
                vars.Add("kwotaZysk", rzis.L.KwotaA);
            }
            else if (jit.RZiS.Item.GetType() == typeof(JIT.RZiSJednostkaInnaWTysRZiSKalk))
            {
                var rzis = (JIT.RZiSJednostkaInnaWTysRZiSKalk)jit.RZiS.Item;
                // In the Kalk variant the same net result sits at position O, which is why each
                // branch needs its own casts.
                vars.Add("kwotaZysk", rzis.O.KwotaA);
            }
        }

        /// <summary>
        /// Fills the activity report keys. Nine income statement keys are added only when one of
        /// the two RZiS variants matches. "sadMiejscowosc" and "kapitalPodstawowy" are always
        /// added, whatever the variant.
        /// </summary>
        public override void GenerateSprawozdanieZDzialSpol(IKrsDokument item, Dictionary<string, object> vars, out DateTime dataKrs)
        {
            var jit = (JIT.JednostkaInnaWTys)Jednostka;
            dataKrs = jit.Naglowek.OkresOd;
            vars.Add("sadMiejscowosc", jit.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1A.Siedziba.Miejscowosc);
            // Both branches add the same nine key names, so templates need not know which variant
            // was filed. Only the source letters differ: Por uses A,B,D,E,G,H,I,J,L, and Kalk uses
            // A,B,G,H,J,K,L,M,O.
            if (jit.RZiS.Item.GetType() == typeof(JIT.RZiSJednostkaInnaWTysRZiSPor))
            {
                var rzis = (JIT.RZiSJednostkaInnaWTysRZiSPor)jit.RZiS.Item;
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
            else if (jit.RZiS.Item.GetType() == typeof(JIT.RZiSJednostkaInnaWTysRZiSKalk))
            {
                var rzis = (JIT.RZiSJednostkaInnaWTysRZiSKalk)jit.RZiS.Item;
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

            // Added after the branch, so it is present even when neither variant matched.
            vars.Add("kapitalPodstawowy", jit.Bilans.Pasywa.Pasywa_A.Pasywa_A_I.KwotaA);
        }

        /// <summary>
        /// Besides dataKrs, this method also returns okresDo from the header end date. Here "data"
        /// is the preparation date from the header, not the resolution date of item.
        /// </summary>
        public override void GeneratePrzychodyKosztyWf(IKrsDokument item, Dictionary<string, object> vars, out DateTime dataKrs, out DateTime okresDo)
        {

            var jit = (JIT.JednostkaInnaWTys)Jednostka;
            vars.Add("data", Converters.DateToString(jit.Naglowek.DataSporzadzenia, Vars.DateFormat));
            dataKrs = jit.Naglowek.OkresOd;
            okresDo = jit.Naglowek.OkresDo;
            decimal wynikPodatkowy = 0;
            var rzis = jit.RZiS;
            if (rzis.Item.GetType() == typeof(JIT.RZiSJednostkaInnaWTysRZiSPor))
            {
                var rZiSJednostkaInnaWTysRZiSPor = (JIT.RZiSJednostkaInnaWTysRZiSPor)rzis.Item;
                vars.Add("sprzedazKrajowa", rZiSJednostkaInnaWTysRZiSPor.A.KwotaA);
                vars.Add("sprzedazProdUsl", rZiSJednostkaInnaWTysRZiSPor.A.A_I.KwotaA);
                vars.Add("sprzedazTowarow", rZiSJednostkaInnaWTysRZiSPor.A.A_IV.KwotaA);
                vars.Add("wynikFinansowy", rZiSJednostkaInnaWTysRZiSPor.I.KwotaA);
            }
            else if(rzis.Item.GetType() == typeof(JIT.RZiSJednostkaInnaWTysRZiSKalk))
            {
                var rZiSJednostkaInnaWTysRZiSKalk = (JIT.RZiSJednostkaInnaWTysRZiSKalk)rzis.Item;
                vars.Add("sprzedazKrajowa", rZiSJednostkaInnaWTysRZiSKalk.A.KwotaA);
                vars.Add("sprzedazProdUsl", rZiSJednostkaInnaWTysRZiSKalk.A.A_I.KwotaA);
                vars.Add("sprzedazTowarow", rZiSJednostkaInnaWTysRZiSKalk.A.A_II.KwotaA);
                vars.Add("wynikFinansowy", rZiSJednostkaInnaWTysRZiSKalk.L.KwotaA);
            }
            vars.Add("wynikPodatkowy", wynikPodatkowy);
            vars.Add("roznica", "0,00");
        }

        /// <summary>
        /// The largest mapping. It copies balance sheet lines into vars as start/end pairs and
        /// derives a few totals and splits. Each key is added with Add, so this method cannot share
        /// a vars dictionary with GenerateSprawozdanieZDzialSpol: both add "wynikNetto", and the
        /// second Add would throw.
        /// </summary>
        public override void GenerateAktywaPasywaBilansu(IKrsDokument item, Dictionary<string, object> vars, out DateTime dataKrs)
        {
            var jit = (JIT.JednostkaInnaWTys)Jednostka;
            dataKrs = jit.Naglowek.OkresOd;
            // "nettoSrodkiTrwale" uses only the end amount of Aktywa_A_II_1, which is the same
            // value later added as "suma1aEnd".
            vars.Add("nettoSrodkiTrwale", jit.Bilans.Aktywa.Aktywa_A.Aktywa_A_II.Aktywa_A_II_1.KwotaA);
            vars.Add("kapitalZapasowyOd", jit.Bilans.Pasywa.Pasywa_A.Pasywa_A_II.KwotaB);
            vars.Add("kapitalZapasowyDo", jit.Bilans.Pasywa.Pasywa_A.Pasywa_A_II.KwotaA);
            vars.Add("kapitalRezerwowyOd", jit.Bilans.Pasywa.Pasywa_A.Pasywa_A_IV.KwotaB);
            vars.Add("kapitalRezerwowyDo", jit.Bilans.Pasywa.Pasywa_A.Pasywa_A_IV.KwotaA);

            // pkt 3
            vars.Add("budynkiStart", jit.Bilans.Aktywa.Aktywa_A.Aktywa_A_II.Aktywa_A_II_1.Aktywa_A_II_1_B.KwotaB);
            vars.Add("budynkiEnd", jit.Bilans.Aktywa.Aktywa_A.Aktywa_A_II.Aktywa_A_II_1.Aktywa_A_II_1_B.KwotaA);
            vars.Add("inneSrodkiStart", jit.Bilans.Aktywa.Aktywa_A.Aktywa_A_II.Aktywa_A_II_1.Aktywa_A_II_1_E.KwotaB);
            vars.Add("inneSrodkiEnd", jit.Bilans.Aktywa.Aktywa_A.Aktywa_A_II.Aktywa_A_II_1.Aktywa_A_II_1_E.KwotaA);
            vars.Add("srodkiTransStart", jit.Bilans.Aktywa.Aktywa_A.Aktywa_A_II.Aktywa_A_II_1.Aktywa_A_II_1_D.KwotaB);
            vars.Add("srodkiTransEnd", jit.Bilans.Aktywa.Aktywa_A.Aktywa_A_II.Aktywa_A_II_1.Aktywa_A_II_1_D.KwotaA);
            vars.Add("urzadzeniaTechStart", jit.Bilans.Aktywa.Aktywa_A.Aktywa_A_II.Aktywa_A_II_1.Aktywa_A_II_1_C.KwotaB);
            vars.Add("urzadzeniaTechEnd", jit.Bilans.Aktywa.Aktywa_A.Aktywa_A_II.Aktywa_A_II_1.Aktywa_A_II_1_C.KwotaA);

            vars.Add("suma1aStart", jit.Bilans.Aktywa.Aktywa_A.Aktywa_A_II.Aktywa_A_II_1.KwotaB);
            vars.Add("suma1aEnd", jit.Bilans.Aktywa.Aktywa_A.Aktywa_A_II.Aktywa_A_II_1.KwotaA);
            vars.Add("stwBudowieStart", jit.Bilans.Aktywa.Aktywa_A.Aktywa_A_II.Aktywa_A_II_2.KwotaB);
            vars.Add("stwBudowieEnd", jit.Bilans.Aktywa.Aktywa_A.Aktywa_A_II.Aktywa_A_II_2.KwotaA);
            vars.Add("zalSTwBudowieStart", jit.Bilans.Aktywa.Aktywa_A.Aktywa_A_II.Aktywa_A_II_3.KwotaB);
            vars.Add("zalSTwBudowieEnd", jit.Bilans.Aktywa.Aktywa_A.Aktywa_A_II.Aktywa_A_II_3.KwotaA);

            // wnip
            vars.Add("wnipStart", jit.Bilans.Aktywa.Aktywa_A.Aktywa_A_I.KwotaB);
            vars.Add("wnipEnd", jit.Bilans.Aktywa.Aktywa_A.Aktywa_A_I.KwotaA);

            // daf
            decimal daf_sumStart = 0;
            decimal daf_sumEnd = 0;

            vars.Add("dafStart", jit.Bilans.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.KwotaB);
            vars.Add("dafEnd", jit.Bilans.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.KwotaA);

            // The first term goes through Convert.ToInt32, which rounds a fractional decimal to
            // the nearest integer and rounds ties to even. Example: 10.5 becomes 10 and 11.5
            // becomes 12.
            daf_sumStart += Convert.ToInt32(jit.Bilans.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.KwotaB);
            daf_sumEnd += Convert.ToInt32(jit.Bilans.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.KwotaA);

            // 1
            vars.Add("dafAStart", jit.Bilans.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.Aktywa_A_IV_3_A.KwotaB);
            vars.Add("dafAEnd", jit.Bilans.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.Aktywa_A_IV_3_A.KwotaA);

            vars.Add("dafUdzialyStart", jit.Bilans.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.Aktywa_A_IV_3_A.Aktywa_A_IV_3_A_1.KwotaB);
            vars.Add("dafUdzialyEnd", jit.Bilans.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.Aktywa_A_IV_3_A.Aktywa_A_IV_3_A_1.KwotaA);

            vars.Add("dafPapieryWarStart", jit.Bilans.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.Aktywa_A_IV_3_A.Aktywa_A_IV_3_A_2.KwotaB);
            vars.Add("dafPapieryWarEndt", jit.Bilans.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.Aktywa_A_IV_3_A.Aktywa_A_IV_3_A_2.KwotaA);

            vars.Add("dafPozyczkiStart", jit.Bilans.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.Aktywa_A_IV_3_A.Aktywa_A_IV_3_A_3.KwotaB);
            vars.Add("dafPozyczkiEnd", jit.Bilans.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.Aktywa_A_IV_3_A.Aktywa_A_IV_3_A_3.KwotaA);

            vars.Add("dafInne1Start", jit.Bilans.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.Aktywa_A_IV_3_A.Aktywa_A_IV_3_A_4.KwotaB);
            vars.Add("dafInne1End", jit.Bilans.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.Aktywa_A_IV_3_A.Aktywa_A_IV_3_A_4.KwotaA);

            // end 1
            // 2
            vars.Add("dafBStart", jit.Bilans.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.Aktywa_A_IV_3_C.KwotaB);
            vars.Add("dafBEnd", jit.Bilans.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.Aktywa_A_IV_3_C.KwotaA);

            vars.Add("dafBUdzialyStart", jit.Bilans.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.Aktywa_A_IV_3_C.Aktywa_A_IV_3_C_1.KwotaB);
            vars.Add("dafBUdzialyEnd", jit.Bilans.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.Aktywa_A_IV_3_C.Aktywa_A_IV_3_C_1.KwotaA);

            vars.Add("dafBPapieryWarStart", jit.Bilans.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.Aktywa_A_IV_3_C.Aktywa_A_IV_3_C_2.KwotaB);
            vars.Add("dafBPapieryWarEnd", jit.Bilans.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.Aktywa_A_IV_3_C.Aktywa_A_IV_3_C_2.KwotaA);

            vars.Add("dafBPozyczkiStart", jit.Bilans.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.Aktywa_A_IV_3_C.Aktywa_A_IV_3_C_3.KwotaB);
            vars.Add("dafBPozyczkiEnd", jit.Bilans.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.Aktywa_A_IV_3_C.Aktywa_A_IV_3_C_3.KwotaA);

            vars.Add("dafBInneStart", jit.Bilans.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.Aktywa_A_IV_3_C.Aktywa_A_IV_3_C_4.KwotaB);
            vars.Add("dafBInneEnd", jit.Bilans.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.Aktywa_A_IV_3_C.Aktywa_A_IV_3_C_4.KwotaA);
            //end

            // inwes
            vars.Add("inwesStart", jit.Bilans.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_4.KwotaB);
            vars.Add("inwesEnd", jit.Bilans.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_4.KwotaA);

            // The second term goes through ToInt instead, so both parts of each total are whole
            // numbers before they are summed.
            daf_sumStart += jit.Bilans.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_4.KwotaB.ToInt();
            daf_sumEnd += jit.Bilans.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_4.KwotaA.ToInt();

            // razem E
            vars.Add("razemEStart", daf_sumStart);
            vars.Add("razemEEnd", daf_sumEnd);

            // zapasy 
            // 1
            vars.Add("materialy", jit.Bilans.Aktywa.Aktywa_B.Aktywa_B_I.Aktywa_B_I_1.KwotaA);
            // 2
            vars.Add("polprodukty", jit.Bilans.Aktywa.Aktywa_B.Aktywa_B_I.Aktywa_B_I_2.KwotaA);
            // 3
            vars.Add("prodGotowe", jit.Bilans.Aktywa.Aktywa_B.Aktywa_B_I.Aktywa_B_I_3.KwotaA);
            // 4
            vars.Add("towary", jit.Bilans.Aktywa.Aktywa_B.Aktywa_B_I.Aktywa_B_I_4.KwotaA);
            // 5
            vars.Add("zaliczkiNaDost", jit.Bilans.Aktywa.Aktywa_B.Aktywa_B_I.Aktywa_B_I_5.KwotaA);
            // Adds the five inventory lines at their end amounts, each one as a whole number.
            // Example: 100, 20, 0, 30 and 5 give 155. The total is then formatted with
            // Converters.DecimalToString before it is stored.
            decimal razemPkt5 =
                jit.Bilans.Aktywa.Aktywa_B.Aktywa_B_I.Aktywa_B_I_1.KwotaA.ToInt() +
                jit.Bilans.Aktywa.Aktywa_B.Aktywa_B_I.Aktywa_B_I_2.KwotaA.ToInt() +
                jit.Bilans.Aktywa.Aktywa_B.Aktywa_B_I.Aktywa_B_I_3.KwotaA.ToInt() +
                jit.Bilans.Aktywa.Aktywa_B.Aktywa_B_I.Aktywa_B_I_4.KwotaA.ToInt() +
                jit.Bilans.Aktywa.Aktywa_B.Aktywa_B_I.Aktywa_B_I_5.KwotaA.ToInt();
            vars.Add("razemPkt5", Converters.DecimalToString(razemPkt5));

            // pasywa

            // 1
            vars.Add("laczenieUdzialow", jit.Bilans.Pasywa.Pasywa_A.Pasywa_A_I.KwotaA);
            // 2
            vars.Add("kapitalKrs", jit.Bilans.Pasywa.Pasywa_A.Pasywa_A_I.KwotaA);
            // 3
            decimal jedenUdzial = jit.Bilans.Pasywa.Pasywa_A.Pasywa_A_I.KwotaA.ToInt() / 100m;
            vars.Add("jedenUdzial", jedenUdzial);
            // 4
            decimal val = jit.Bilans.Pasywa.Pasywa_A.Pasywa_A_II.KwotaA.ToInt() - jit.Bilans.Pasywa.Pasywa_A.Pasywa_A_II.KwotaB.ToInt();
            if (val >= 0)
            {
                vars.Add("kapitalZapasowyPlus", val);
                vars.Add("kapitalZapasowyMin", 0m);
            }
            else
            {
                vars.Add("kapitalZapasowyPlus", 0m);
                vars.Add("kapitalZapasowyMin", Math.Abs(val));
            }
            // 5
            vars.Add("rozlKwotaOd", jit.Bilans.Aktywa.Aktywa_B.Aktywa_B_IV.KwotaB);
            vars.Add("rozlKwotaDo", jit.Bilans.Aktywa.Aktywa_B.Aktywa_B_IV.KwotaA);

            // 6
            vars.Add("pasywaOd", jit.Bilans.Pasywa.Pasywa_B.Pasywa_B_IV.KwotaB);
            vars.Add("pasywaDo", jit.Bilans.Pasywa.Pasywa_B.Pasywa_B_IV.KwotaA);

            // 7
            vars.Add("pasywaDlugOd", jit.Bilans.Pasywa.Pasywa_B.Pasywa_B_IV.Pasywa_B_IV_2.Pasywa_B_IV_2_1.KwotaB);
            vars.Add("pasywaDlugDo", jit.Bilans.Pasywa.Pasywa_B.Pasywa_B_IV.Pasywa_B_IV_2.Pasywa_B_IV_2_1.KwotaA);

            // 8
            vars.Add("pasywaKrotOd", jit.Bilans.Pasywa.Pasywa_B.Pasywa_B_IV.Pasywa_B_IV_2.Pasywa_B_IV_2_2.KwotaB);
            vars.Add("pasywaKrotDo", jit.Bilans.Pasywa.Pasywa_B.Pasywa_B_IV.Pasywa_B_IV_2.Pasywa_B_IV_2_2.KwotaA);

            // 9
            vars.Add("wynikNetto", jit.Bilans.Pasywa.Pasywa_A.Pasywa_A_VI.KwotaA);
            // Only a strictly positive result counts as profit. Zero and losses go to the else
            // branch, so zero ends up with a loss of 0 and a profit of "0,00".
            if (jit.Bilans.Pasywa.Pasywa_A.Pasywa_A_VI.KwotaA.ToInt() > 0)
            {   
                // The profit branch stores the raw amount field, while the loss branch stores an
                // absolute whole number. The unused side gets the literal string "0,00", so these
                // keys can hold different value types.
                vars.Add("wynikNettoZysk", jit.Bilans.Pasywa.Pasywa_A.Pasywa_A_VI.KwotaA); 
                vars.Add("wynikNettoStrata", "0,00");
            }
            else
            {
                vars.Add("wynikNettoStrata", Math.Abs(jit.Bilans.Pasywa.Pasywa_A.Pasywa_A_VI.KwotaA.ToInt()));
                vars.Add("wynikNettoZysk", "0,00");
            }
            
            // 10
            vars.Add("sumaPkt10", jit.Bilans.Pasywa.Pasywa_B.Pasywa_B_II.KwotaA);

            // 11
            vars.Add("zobKrotkoTerm", jit.Bilans.Pasywa.Pasywa_B.Pasywa_B_III.Pasywa_B_III_3.Pasywa_B_III_3_A.KwotaA);

            // 12
            vars.Add("zobKredyty", jit.Bilans.Pasywa.Pasywa_B.Pasywa_B_II.Pasywa_B_II_3.Pasywa_B_II_3_A.KwotaA);
        }

        /// <summary>
        /// Only sets dataKrs from the header start date; it adds nothing, since no vars dictionary
        /// is passed in. The cast still throws if Jednostka has another type.
        /// </summary>
        public override void GenerateInneObjasnienia(IKrsDokument item, out DateTime dataKrs)
        {
            var jit = (JIT.JednostkaInnaWTys)Jednostka;
            dataKrs = jit.Naglowek.OkresOd;
        }
    }
}
