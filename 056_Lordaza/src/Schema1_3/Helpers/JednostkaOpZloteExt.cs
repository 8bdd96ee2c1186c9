/*
 * Maps a loaded JednostkaOp financial-statement schema onto flat string-keyed dictionaries and a
 * JednostkaDane record for document generation. Each method checks the exact runtime type of the
 * Item, Item1 or Item2 choice and reads only a branch whose type matches, so a branch that does
 * not match leaves its keys out. GetDaneGlowne and GetFirmaData read SchemaInstance. The two
 * Generate methods read Jednostka after casting it through object to JednostkaOp and fill the
 * caller's dictionary in place. Every method dereferences these properties without checks, so they
 * must be set first.
 */
using System;
using System.Collections.Generic;
using Common.Functions;
using Lordaza.Schema.Core;
using Lordaza.Schema1_3.JOP;

namespace Lordaza.Schema1_3.Helpers
{
    /// <summary>
    /// Klasa służąca do przetwarzania schemy (jawnego) sprawozdania finansowego dla jednostek
    /// </summary>
    public class JednostkaOpZloteExt : SchemaHelperCore<JednostkaOp>
    {

        #region IPrzetwarzanieSprawozdania

        /// <summary>
        /// Wypełnia dictionary wartościami danymi przychodzącymi z jednostki
        /// </summary>
        public override Dictionary<string, object> GetDaneGlowne()
        {
            // Starts empty, so when Item is not the JednostkaOp introduction variant the caller
            // gets an empty dictionary rather than null.
            var vars = new Dictionary<string, object>();

            // The comparison uses exact types, so a subclass of the introduction type would not
            // match, and a null Item would throw here.
            if (SchemaInstance.Item.GetType() == typeof(JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOp))
            {
                var wprowadzenie = (JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOp)SchemaInstance.Item;
                vars.AddVar("nazwaFirmy", wprowadzenie.P_1.P_1A.NazwaFirmy);
                // Period dates come from Naglowek here, whereas GetFirmaData reads them from P_3
                // of the introduction.
                vars.AddVar("dataDo", SchemaInstance.Naglowek.OkresDo);
                vars.AddVar("dataOd", SchemaInstance.Naglowek.OkresOd);
                vars.AddVar("nip", wprowadzenie.P_1.P_1C);
                vars.AddVar("krs", wprowadzenie.P_1.P_1D);
                // Only the start of the period gives rok, so a period that crosses a year boundary
                // reports its starting year.
                vars.AddVar("rok", SchemaInstance.Naglowek.OkresOd.Year);
                // Produces "<OkresOd> - <OkresDo>", with each date formatted by
                // Converters.DateToString.
                vars.AddVar("okres", Converters.DateToString(SchemaInstance.Naglowek.OkresOd) + " - " + Converters.DateToString(SchemaInstance.Naglowek.OkresDo));
            }

            return vars;
        }
        /// <summary>
        /// Builds the company record from whichever of the two introduction variants Item holds.
        /// The variants take NIP from different fields, and both take the dates from P_3.
        /// </summary>
        public override JednostkaDane GetFirmaData()
        {
            var jednostka = this.SchemaInstance;
            if (jednostka.Item.GetType() == typeof(JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaInna))
            {
                var wprowadzenie = (JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaInna)jednostka.Item;
                // For the JednostkaInna variant the NIP comes from P_1D.
                return new JednostkaDane
                {
                    NIP = wprowadzenie.P_1.P_1D,
                    NazwaFirmy = wprowadzenie.P_1.P_1A.NazwaFirmy,
                    DataSprOd = wprowadzenie.P_3.DataOd,
                    DataSprDo = wprowadzenie.P_3.DataDo,
                };
            }
            else if (jednostka.Item.GetType() == typeof(JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOp))
            {
                var wprowadzenie = (JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOp)jednostka.Item;
                // For the JednostkaOp variant the NIP comes from P_1C, the same field
                // GetDaneGlowne stores under nip.
                return new JednostkaDane
                {
                    NIP = wprowadzenie.P_1.P_1C,
                    NazwaFirmy = wprowadzenie.P_1.P_1A.NazwaFirmy,
                    DataSprOd = wprowadzenie.P_3.DataOd,
                    DataSprDo = wprowadzenie.P_3.DataDo
                };
            }
            // Reached only when Item is neither variant, so callers get an exception instead of a
            // partially filled record.
            throw new Exception("Błąd pobierania danych klienta");
        }
        /// <summary>
        /// Adds balance-sheet and profit-and-loss figures to vars and reports the period start
        /// through dataKrs.
        /// </summary>
        public override void GenerateInformacjeDodatkowe(IKrsDokument item, Dictionary<string, object> vars, out DateTime dataKrs)
        {
            // Casting through object lets Jednostka convert to JednostkaOp whatever its static
            // type, and the cast throws InvalidCastException at run time if the object is another
            // type.
            var jednostka = (JednostkaOp)(object)Jednostka;
            // Assigned before any type check, so the out parameter is set even when neither
            // section below matches.
            dataKrs = jednostka.Naglowek.OkresOd;

            // Each key without a suffix receives KwotaB and the same key with suffix 2 receives
            // KwotaA. For example, wartosciNiemater gets Aktywa_A_I.KwotaB and wartosciNiemater2
            // gets Aktywa_A_I.KwotaA. suma1 is the one key here that carries KwotaA without a
            // suffix.
            if (jednostka.Item1.GetType() == typeof(BilansJednostkaOp))
            {
                var bilans = (BilansJednostkaOp)jednostka.Item1;
                vars.AddVar("suma1", bilans.Aktywa.KwotaA);
                vars.AddVar("wartosciNiemater", bilans.Aktywa.Aktywa_A.Aktywa_A_I.KwotaB);
                vars.AddVar("wartosciNiemater2", bilans.Aktywa.Aktywa_A.Aktywa_A_I.KwotaA);
                vars.AddVar("rzeczoweAkt", bilans.Aktywa.Aktywa_A.Aktywa_A_II.KwotaB);
                vars.AddVar("rzeczoweAkt2", bilans.Aktywa.Aktywa_A.Aktywa_A_II.KwotaA);
                vars.AddVar("nalDlugoTerm", bilans.Aktywa.Aktywa_A.Aktywa_A_III.KwotaB);
                vars.AddVar("nalDlugoTerm2", bilans.Aktywa.Aktywa_A.Aktywa_A_III.KwotaA);
                vars.AddVar("inwestDlugoTerm", bilans.Aktywa.Aktywa_A.Aktywa_A_IV.KwotaB);
                vars.AddVar("inwestDlugoTerm2", bilans.Aktywa.Aktywa_A.Aktywa_A_IV.KwotaA);
                vars.AddVar("dlugTermRozl", bilans.Aktywa.Aktywa_A.Aktywa_A_V.KwotaB);
                vars.AddVar("dlugTermRozl2", bilans.Aktywa.Aktywa_A.Aktywa_A_V.KwotaA);
                vars.AddVar("sumaAktTrwale", bilans.Aktywa.Aktywa_A.KwotaB);
                vars.AddVar("sumaAktTrwale2", bilans.Aktywa.Aktywa_A.KwotaA);
                vars.AddVar("zapasy", bilans.Aktywa.Aktywa_B.Aktywa_B_I.KwotaB);
                vars.AddVar("zapasy2", bilans.Aktywa.Aktywa_B.Aktywa_B_I.KwotaA);
                vars.AddVar("nalKrotkoTerm", bilans.Aktywa.Aktywa_B.Aktywa_B_II.KwotaB);
                vars.AddVar("nalKrotkoTerm2", bilans.Aktywa.Aktywa_B.Aktywa_B_II.KwotaA);
                vars.AddVar("inwestKrotkoTerm", bilans.Aktywa.Aktywa_B.Aktywa_B_III.KwotaB);
                vars.AddVar("inwestKrotkoTerm2", bilans.Aktywa.Aktywa_B.Aktywa_B_III.KwotaA);
                vars.AddVar("krotkoTermRozl", bilans.Aktywa.Aktywa_B.Aktywa_B_IV.KwotaB);
                vars.AddVar("krotkoTermRozl2", bilans.Aktywa.Aktywa_B.Aktywa_B_IV.KwotaA);
                vars.AddVar("sumaAktObr", bilans.Aktywa.Aktywa_B.KwotaB);
                vars.AddVar("sumaAktObr2", bilans.Aktywa.Aktywa_B.KwotaA);
                vars.AddVar("funduszStatWpl", bilans.Aktywa.Aktywa_C.KwotaB);
                vars.AddVar("funduszStatWpl2", bilans.Aktywa.Aktywa_C.KwotaA);

                vars.AddVar("funduszStat", bilans.Pasywa.Pasywa_A.Pasywa_A_I.KwotaB);
                vars.AddVar("funduszStat2", bilans.Pasywa.Pasywa_A.Pasywa_A_I.KwotaA);
                vars.AddVar("pozostaleFund", bilans.Pasywa.Pasywa_A.Pasywa_A_II.KwotaB);
                vars.AddVar("pozostaleFund2", bilans.Pasywa.Pasywa_A.Pasywa_A_II.KwotaA);
                vars.AddVar("zyskStrataFW", bilans.Pasywa.Pasywa_A.Pasywa_A_III.KwotaB);
                vars.AddVar("zyskStrataFW2", bilans.Pasywa.Pasywa_A.Pasywa_A_III.KwotaA);
                vars.AddVar("zyskFW", bilans.Pasywa.Pasywa_A.Pasywa_A_IV.KwotaB);
                vars.AddVar("zyskFW2", bilans.Pasywa.Pasywa_A.Pasywa_A_IV.KwotaA);
                vars.AddVar("sumaFW", bilans.Pasywa.Pasywa_A.KwotaB);
                vars.AddVar("sumaFW2", bilans.Pasywa.Pasywa_A.KwotaA);
                vars.AddVar("rezerwyNaZob", bilans.Pasywa.Pasywa_B.Pasywa_B_I.KwotaB);
                vars.AddVar("rezerwyNaZob2", bilans.Pasywa.Pasywa_B.Pasywa_B_I.KwotaA);
                vars.AddVar("zobDlugoTerm", bilans.Pasywa.Pasywa_B.Pasywa_B_II.KwotaB);
                vars.AddVar("zobDlugoTerm2", bilans.Pasywa.Pasywa_B.Pasywa_B_II.KwotaA);
                vars.AddVar("zobKrotkoTerm", bilans.Pasywa.Pasywa_B.Pasywa_B_III.KwotaB);
                vars.AddVar("zobKrotkoTerm2", bilans.Pasywa.Pasywa_B.Pasywa_B_III.KwotaA);
                vars.AddVar("rozniceMiedzyOkr", bilans.Pasywa.Pasywa_B.Pasywa_B_IV.KwotaB);
                vars.AddVar("rozniceMiedzyOkr2", bilans.Pasywa.Pasywa_B.Pasywa_B_IV.KwotaA);
                vars.AddVar("sumaZobIRez", bilans.Pasywa.Pasywa_B.KwotaB);
                vars.AddVar("sumaZobIRez2", bilans.Pasywa.Pasywa_B.KwotaA);
            }

            // This check is independent of the Item1 check, so a document can fill the balance
            // keys, the result keys, both or neither.
            if (jednostka.Item2.GetType() == typeof(RZiSJednostkaOp))
            {
                var rzis = (RZiSJednostkaOp)jednostka.Item2;
                vars.AddVar("pzndpp", rzis.A.A_I.KwotaB);
                vars.AddVar("pzndpp2", rzis.A.A_I.KwotaA);
                vars.AddVar("pzodpp", rzis.A.A_II.KwotaB);
                vars.AddVar("pzodpp2", rzis.A.A_II.KwotaA);
                vars.AddVar("pzpds", rzis.A.A_III.KwotaB);
                vars.AddVar("pzpds2", rzis.A.A_III.KwotaA);
                vars.AddVar("sumaPrzychZDzStat", rzis.A.KwotaB);
                vars.AddVar("sumaPrzychZDzStat2", rzis.A.KwotaA);

                vars.AddVar("kndpp", rzis.B.B_I.KwotaB);
                vars.AddVar("kndpp2", rzis.B.B_I.KwotaA);
                vars.AddVar("kodpp", rzis.B.B_II.KwotaB);
                vars.AddVar("kodpp2", rzis.B.B_II.KwotaA);
                vars.AddVar("kpds", rzis.B.B_III.KwotaB);
                vars.AddVar("kpds2", rzis.B.B_III.KwotaA);
                vars.AddVar("sumaKosztyDzStat", rzis.B.KwotaB);
                vars.AddVar("sumaKosztyDzStat2", rzis.B.KwotaA);

                // From C onward only KwotaA is read and the keys have no 2 suffix, so each of
                // these lines yields a single value.
                vars.AddVar("zyskZDzialStat", rzis.C.KwotaA);
                vars.AddVar("przychZDzialGosp", rzis.D.KwotaA);
                vars.AddVar("kosztyZDzialGosp", rzis.E.KwotaA);
                vars.AddVar("zyskZDzialGosp", rzis.F.KwotaA);
                vars.AddVar("kosztyOgolZarzadu", rzis.G.KwotaA);
                vars.AddVar("zyskZDzialOper", rzis.H.KwotaA);
                vars.AddVar("pozosalePrzychOper", rzis.I.KwotaA);
                vars.AddVar("pozostaleKosztyOper", rzis.J.KwotaA);
                vars.AddVar("przychodyFinansowe", rzis.K.KwotaA);
                vars.AddVar("kosztyFinansowe", rzis.L.KwotaA);
                vars.AddVar("wynikBrutto", rzis.M.KwotaA);
                vars.AddVar("podatekDochodowy", rzis.N.KwotaA);
                vars.AddVar("wynikNetto", rzis.O.KwotaA);
            }
        }

        /// <summary>
        /// Adds the values used for the protocol: the address from the JednostkaOp introduction,
        /// the Aktywa KwotaA and the KwotaA of result line O.
        /// </summary>
        public override void GenerateProtokol(IKrsDokument item, Dictionary<string, object> vars, out DateTime dataKrs)
        {
            var jednostka = (JednostkaOp)(object)Jednostka;
            dataKrs = jednostka.Naglowek.OkresOd;
            // Only the JednostkaOp introduction variant contributes an address, and other variants
            // leave miejscowosc and ulica out of vars.
            if (jednostka.Item.GetType() == typeof(JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOp))
            {
                var wprowadzenie = (JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOp)jednostka.Item;
                vars.AddVar("miejscowosc", wprowadzenie.P_1.P_1B.Adres.Miejscowosc);
                // With street S, house number H and unit U this yields "ul. S H/U", and with no
                // unit it yields "ul. S H".
                var ulica = "ul. " + wprowadzenie.P_1.P_1B.Adres.Ulica + " " + wprowadzenie.P_1.P_1B.Adres.NrDomu;
                // An empty or null NrLokalu adds nothing, so no trailing slash appears.
                if (!string.IsNullOrEmpty(wprowadzenie.P_1.P_1B.Adres.NrLokalu))
                {
                    ulica += "/" + wprowadzenie.P_1.P_1B.Adres.NrLokalu;
                }
                vars.AddVar("ulica", ulica);
            }
            if (jednostka.Item1.GetType() == typeof(BilansJednostkaOp))
            {
                var bilans = (BilansJednostkaOp)jednostka.Item1;
                // Uses the same figure that GenerateInformacjeDodatkowe stores under suma1.
                vars.AddVar("kwota", bilans.Aktywa.KwotaA);
            }
            if (jednostka.Item2.GetType() == typeof(RZiSJednostkaOp))
            {
                var rzis = (RZiSJednostkaOp)jednostka.Item2;
                // Uses the same value that GenerateInformacjeDodatkowe stores under wynikNetto.
                vars.AddVar("kwotaZysk", rzis.O.KwotaA);
            }
        }

        #endregion

    }
}
