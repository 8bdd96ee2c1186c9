/*
 * Maps a parsed financial statement of the JednostkaMikro schema onto named values that templates
 * and callers can read. Each method looks at the exact runtime type of the statement's parts to
 * pick a branch: Item holds the introduction (micro, other-entity or small-entity variant), Item1
 * the balance sheet and Item2 the income statement. GetDaneGlowne and GetFirmaData read from
 * SchemaInstance, while the Generate methods cast the inherited Jednostka to JednostkaMikro and
 * add keys to a caller-supplied dictionary. Every Generate method also sets dataKrs to the
 * header's OkresOd.
 */
using Common.Functions;
using Lordaza.Schema.Core;
using Lordaza.Schema1_3.JMikro;
using System;
using System.Collections.Generic;

namespace Lordaza.Schema1_3.Helpers
{
    /// <summary>
    /// Binds the shared schema helper to JednostkaMikro, so SchemaInstance is typed and the
    /// Generate methods can cast Jednostka to the same type.
    /// </summary>
    public class JednostkaMikroExt : SchemaHelperCore<JednostkaMikro>
    {
        /// <summary>
        /// Sends the introduction part to one of three static builders by its exact type and
        /// returns that builder's dictionary, so all three variants give the same key set.
        /// </summary>
        public override Dictionary<string, object> GetDaneGlowne()
        {
            // The == typeof test is an exact type match, so a subclass of these types would fall
            // through to the exception. Item must not be null, because GetType() on null throws
            // NullReferenceException.
            if (this.SchemaInstance.Item.GetType() == typeof(JednostkaMikroInformacjeOgolneJednostkaMikro))
            {
                return GetFromMiktoInfo((JednostkaMikroInformacjeOgolneJednostkaMikro)this.SchemaInstance.Item);
            }

            if (this.SchemaInstance.Item.GetType() == typeof(JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaInna))
            {
                return GetFromJednostkaInna((JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaInna)this.SchemaInstance.Item);
            }

            if (this.SchemaInstance.Item.GetType() == typeof(JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaMala))
            {
                return GetFromJednostkaMala((JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaMala)this.SchemaInstance.Item);
            }

            // Reached when Item is none of the three introduction types; the message carries the
            // type that was found.
            throw new Exception($"Brak typu danych {this.SchemaInstance.Item.GetType()}");
        }

        /// <summary>
        /// Builds a JednostkaDane from the same three introduction variants as GetDaneGlowne. Each
        /// branch reads its tax number from the field that the branch names, and the name and
        /// period dates from P_1A and P_3.
        /// </summary>
        public override JednostkaDane GetFirmaData()
        {
            var sch = this.SchemaInstance;

            if (sch.Item.GetType() == typeof(JednostkaMikroInformacjeOgolneJednostkaMikro))
            {
                var d = (JednostkaMikroInformacjeOgolneJednostkaMikro)sch.Item;

                return new JednostkaDane()
                {
                    NIP = d.P_1.P_1C,
                    NazwaFirmy = d.P_1.P_1A.NazwaFirmy,
                    DataSprOd = d.P_3.DataOd,
                    DataSprDo = d.P_3.DataDo
                };
            }

            if (sch.Item.GetType() == typeof(JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaInna))
            {
                var d = (JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaInna)sch.Item;

                return new JednostkaDane()
                {
                    NIP = d.P_1.P_1D,
                    NazwaFirmy = d.P_1.P_1A.NazwaFirmy,
                    DataSprOd = d.P_3.DataOd,
                    DataSprDo = d.P_3.DataDo
                };
            }

            if (sch.Item.GetType() == typeof(JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaMala))
            {
                var d = (JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaMala)sch.Item;

                return new JednostkaDane()
                {
                    NIP = d.P_1.P_1D,
                    NazwaFirmy = d.P_1.P_1A.NazwaFirmy,
                    DataSprOd = d.P_3.DataOd,
                    DataSprDo = d.P_3.DataDo
                };
            }

            // Any other introduction type ends here, so callers get an exception rather than an
            // empty JednostkaDane.
            throw new Exception("Błąd pobierania danych klienta");
        }

        /// <summary>
        /// Fills the shared key set from the micro introduction. "rok" is the year of DataOd only,
        /// so a period that starts in one year and ends in the next reports the starting year.
        /// "okres" joins both dates, each formatted by Converters.DateToString, with " - " between
        /// them.
        /// </summary>
        static Dictionary<string, object> GetFromMiktoInfo(JednostkaMikroInformacjeOgolneJednostkaMikro i)
        {
            return new Dictionary<string, object>()
            {
                {"krs", i.P_1.P_1D},
                {"nazwaFirmy", i.P_1.P_1A.NazwaFirmy},
                {"dataOd", i.P_3.DataOd},
                {"dataDo", i.P_3.DataDo},
                {"nip", i.P_1.P_1C},
                {"rok", i.P_3.DataOd.Year},
                {"okres", $"{Converters.DateToString(i.P_3.DataOd)} - {Converters.DateToString(i.P_3.DataDo)}"}
            };
        }

        /// <summary>
        /// Same key set as the micro builder, read from the other-entity introduction; "krs" and
        /// "nip" come from the P_1 fields named here.
        /// </summary>
        static Dictionary<string, object> GetFromJednostkaInna(JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaInna i)
        {
            return new Dictionary<string, object>()
            {
                {"krs", i.P_1.P_1E},
                {"nazwaFirmy", i.P_1.P_1A.NazwaFirmy},
                {"dataOd", i.P_3.DataOd},
                {"dataDo", i.P_3.DataDo},
                {"nip", i.P_1.P_1D},
                {"rok", i.P_3.DataOd.Year},
                {"okres", $"{Converters.DateToString(i.P_3.DataOd)} - {Converters.DateToString(i.P_3.DataDo)}"}
            };
        }

        /// <summary>
        /// Same key set again, read from the small-entity introduction.
        /// </summary>
        static Dictionary<string, object> GetFromJednostkaMala(JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaMala i)
        {
            return new Dictionary<string, object>()
            {
                {"krs", i.P_1.P_1D},
                {"nazwaFirmy", i.P_1.P_1A.NazwaFirmy},
                {"dataOd", i.P_3.DataOd},
                {"dataDo", i.P_3.DataDo},
                {"nip", i.P_1.P_1C},
                {"rok", i.P_3.DataOd.Year},
                {"okres", $"{Converters.DateToString(i.P_3.DataOd)} - {Converters.DateToString(i.P_3.DataDo)}"}
            };
        }

        /// <summary>
        /// Adds the values for the protocol: the resolution date, the place and balance date from
        /// the introduction, the balance-sheet total and, where it can be read, the profit. Keys
        /// are added with Dictionary.Add, so a vars that already holds any of them makes the call
        /// throw ArgumentException.
        /// </summary>
        public override void GenerateProtokol(IKrsDokument item, Dictionary<string, object> vars, out DateTime dataKrs)
        {
            var jednostka = (JednostkaMikro)this.Jednostka;
            // The date comes from the passed document's DataUchwal, not from the statement, and is
            // formatted with Vars.DateFormat.
            vars.Add("data", Converters.DateToString(item.DataUchwal, Vars.DateFormat));

            dataKrs = jednostka.Naglowek.OkresOd;

            // The micro variant takes the town from the registered office (Siedziba); both other
            // variants take it from the address in P_1B. If no branch matches, "miejscowosc" and
            // "dataBilansu" are simply left out and nothing is thrown.
            if (jednostka.Item.GetType() == typeof(JednostkaMikroInformacjeOgolneJednostkaMikro))
            {
                var a = (JednostkaMikroInformacjeOgolneJednostkaMikro)jednostka.Item;
                vars.Add("miejscowosc", a.P_1.P_1A.Siedziba.Miejscowosc);
                vars.Add("dataBilansu", a.P_3.DataDo.ToFriendlyDate());
            }
            else if (jednostka.Item.GetType() == typeof(JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaInna))
            {
                var a = (JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaInna)jednostka.Item;
                vars.Add("miejscowosc", a.P_1.P_1B.Adres.Miejscowosc);
                vars.Add("dataBilansu", a.P_3.DataDo.ToFriendlyDate());
            }
            else if (jednostka.Item.GetType() == typeof(JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaMala))
            {
                var a = (JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaMala)jednostka.Item;
                vars.Add("miejscowosc", a.P_1.P_1B.Adres.Miejscowosc);
                vars.Add("dataBilansu", a.P_3.DataDo.ToFriendlyDate());
            }

            // "kwota" is the current amount (KwotaA) of total assets for each of the three
            // balance-sheet types; an unknown type leaves the key out.
            if (jednostka.Item1.GetType() == typeof(BilansJednostkaMikro))
            {
                var a = (BilansJednostkaMikro)jednostka.Item1;
                vars.Add("kwota", a.Aktywa.KwotaA);
            }
            else if (jednostka.Item1.GetType() == typeof(BilansJednostkaMala))
            {
                var a = (BilansJednostkaMala)jednostka.Item1;
                vars.Add("kwota", a.Aktywa.KwotaA);
            }
            else if (jednostka.Item1.GetType() == typeof(BilansJednostkaInna))
            {
                var a = (BilansJednostkaInna)jednostka.Item1;
                vars.Add("kwota", a.Aktywa.KwotaA);
            }

            // A micro income statement (RZiSJednostkaMikro) matches neither branch, so "kwotaZysk"
            // is not added for it. For the small-entity variants the profit is taken from position
            // J, and for the other-entity variants from position L (comparative) or O (cost-of-sales).
            if (jednostka.Item2.GetType() == typeof(RZiSJednostkaInna))
            {
                var j = (RZiSJednostkaInna)jednostka.Item2;
                if (j.Item.GetType() == typeof(RZiSJednostkaInnaRZiSPor))
                {
                    var y = (RZiSJednostkaInnaRZiSPor)j.Item;
                    vars.Add("kwotaZysk", y.L.KwotaA);
                }
                else if (j.Item.GetType() == typeof(RZiSJednostkaInnaRZiSKalk))
                {
                    var y = (RZiSJednostkaInnaRZiSKalk)j.Item;
                    vars.Add("kwotaZysk", y.O.KwotaA);
                }
            }
            else if (jednostka.Item2.GetType() == typeof(RZiSJednostkaMala))
            {
                var j = (RZiSJednostkaMala)jednostka.Item2;

                if (j.Item.GetType() == typeof(RZiSJednostkaMalaRZiSPor))
                {
                    var y = (RZiSJednostkaMalaRZiSPor)j.Item;
                    vars.Add("kwotaZysk", y.J.KwotaA);
                }
                else if (j.Item.GetType() == typeof(RZiSJednostkaMalaRZiSKalk))
                {
                    var y = (RZiSJednostkaMalaRZiSKalk)j.Item;
                    vars.Add("kwotaZysk", y.J.KwotaA);
                }
            }
        }

        /// <summary>
        /// Adds the income-statement lines, the court town and the share capital for the management
        /// report. The introduction variant picks the branch, and inside it Item2 is cast straight
        /// to the matching income-statement type. An introduction of another type adds no keys.
        /// </summary>
        public override void GenerateSprawozdanieZDzialSpol(IKrsDokument item, Dictionary<string, object> vars, out DateTime dataKrs)
        {
            var jednostka = (JednostkaMikro)this.Jednostka;

            dataKrs = jednostka.Naglowek.OkresOd;

            // Small-entity branch: every amount here is added as a string made by DecimalToString.
            if (jednostka.Item.GetType() == typeof(JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaMala))
            {
                var data = (JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaMala)jednostka.Item;

                vars.Add("sadMiejscowosc", data.P_1.P_1A.Siedziba.Miejscowosc);

                // Assumes the small-entity introduction comes with a RZiSJednostkaMala; any other
                // income-statement type makes this cast throw InvalidCastException.
                var rzis = (RZiSJednostkaMala)jednostka.Item2;

                // Comparative (Por) and cost-of-sales (Kalk) layouts of the small-entity statement
                // use the same letters A–J here, with C skipped, so both branches read the same
                // positions.
                if (rzis.Item.GetType() == typeof(RZiSJednostkaMalaRZiSPor))
                {
                    var rzis_porownawczy = (RZiSJednostkaMalaRZiSPor)rzis.Item;

                    vars.Add("przychodyZeSprzedazy", rzis_porownawczy.A.KwotaA.DecimalToString());
                    vars.Add("kosztyDzialalnosci", rzis_porownawczy.B.KwotaA.DecimalToString());
                    vars.Add("przychodyOperacyjne", rzis_porownawczy.D.KwotaA.DecimalToString());
                    vars.Add("kosztyOperacyjne", rzis_porownawczy.E.KwotaA.DecimalToString());
                    vars.Add("przychodyFinansowe", rzis_porownawczy.F.KwotaA.DecimalToString());
                    vars.Add("kosztyFinansowe", rzis_porownawczy.G.KwotaA.DecimalToString());
                    vars.Add("wynikBrutto", rzis_porownawczy.H.KwotaA.DecimalToString());
                    vars.Add("podatekDochodowy", rzis_porownawczy.I.KwotaA.DecimalToString());
                    vars.Add("wynikNetto", rzis_porownawczy.J.KwotaA.DecimalToString());
                }
                else if (rzis.Item.GetType() == typeof(RZiSJednostkaMalaRZiSKalk))
                {
                    var rzis_kalk = (RZiSJednostkaMalaRZiSKalk)rzis.Item;

                    vars.Add("przychodyZeSprzedazy", rzis_kalk.A.KwotaA.DecimalToString());
                    vars.Add("kosztyDzialalnosci", rzis_kalk.B.KwotaA.DecimalToString());
                    vars.Add("przychodyOperacyjne", rzis_kalk.D.KwotaA.DecimalToString());
                    vars.Add("kosztyOperacyjne", rzis_kalk.E.KwotaA.DecimalToString());
                    vars.Add("przychodyFinansowe", rzis_kalk.F.KwotaA.DecimalToString());
                    vars.Add("kosztyFinansowe", rzis_kalk.G.KwotaA.DecimalToString());
                    vars.Add("wynikBrutto", rzis_kalk.H.KwotaA.DecimalToString());
                    vars.Add("podatekDochodowy", rzis_kalk.I.KwotaA.DecimalToString());
                    vars.Add("wynikNetto", rzis_kalk.J.KwotaA.DecimalToString());
                }

                // Share capital is read from the balance sheet whatever its type: A.I for the
                // small and other-entity types, A_1 for the micro type.
                if (jednostka.Item1.GetType() == typeof(BilansJednostkaMala))
                {
                    var bilans = (BilansJednostkaMala)jednostka.Item1;
                    vars.Add("kapitalPodstawowy", bilans.Pasywa.Pasywa_A.Pasywa_A_I.KwotaA.DecimalToString());
                }
                else if (jednostka.Item1.GetType() == typeof(BilansJednostkaInna))
                {
                    var bilans = (BilansJednostkaInna)jednostka.Item1;
                    vars.Add("kapitalPodstawowy", bilans.Pasywa.Pasywa_A.Pasywa_A_I.KwotaA.DecimalToString());
                }
                else if (jednostka.Item1.GetType() == typeof(BilansJednostkaMikro))
                {
                    var bilans = (BilansJednostkaMikro)jednostka.Item1;
                    vars.Add("kapitalPodstawowy", bilans.Pasywa.Pasywa_A.Pasywa_A_1.KwotaA.DecimalToString());
                }
            }
            else if (jednostka.Item.GetType() == typeof(JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaInna))
            {
                // Other-entity branch: amounts are added as decimals, without string formatting.
                var data = (JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaInna)jednostka.Item;

                vars.Add("sadMiejscowosc", data.P_1.P_1A.Siedziba.Miejscowosc);

                // As in the small-entity branch, this cast throws InvalidCastException if Item2 is
                // not a RZiSJednostkaInna.
                var rzis = (RZiSJednostkaInna)jednostka.Item2;

                // In the comparative layout, financial income and costs are G and H, gross result
                // I, tax J and net result L.
                if (rzis.Item.GetType() == typeof(RZiSJednostkaInnaRZiSPor))
                {
                    var rzis_porownawczy = (RZiSJednostkaInnaRZiSPor)rzis.Item;

                    vars.Add("przychodyZeSprzedazy", rzis_porownawczy.A.KwotaA);
                    vars.Add("kosztyDzialalnosci", rzis_porownawczy.B.KwotaA);
                    vars.Add("przychodyOperacyjne", rzis_porownawczy.D.KwotaA);
                    vars.Add("kosztyOperacyjne", rzis_porownawczy.E.KwotaA);
                    vars.Add("przychodyFinansowe", rzis_porownawczy.G.KwotaA);
                    vars.Add("kosztyFinansowe", rzis_porownawczy.H.KwotaA);
                    vars.Add("wynikBrutto", rzis_porownawczy.I.KwotaA);
                    vars.Add("podatekDochodowy", rzis_porownawczy.J.KwotaA);
                    vars.Add("wynikNetto", rzis_porownawczy.L.KwotaA);
                }
                else if (rzis.Item.GetType() == typeof(RZiSJednostkaInnaRZiSKalk))
                {
                    // The cost-of-sales layout puts the same lines at other letters: operating
                    // income G, operating costs H, financial J and K, gross result L, tax M and
                    // net result O.
                    var rzis_kalk = (RZiSJednostkaInnaRZiSKalk)rzis.Item;

                    vars.Add("przychodyZeSprzedazy", rzis_kalk.A.KwotaA);
                    vars.Add("kosztyDzialalnosci", rzis_kalk.B.KwotaA);
                    vars.Add("przychodyOperacyjne", rzis_kalk.G.KwotaA);
                    vars.Add("kosztyOperacyjne", rzis_kalk.H.KwotaA);
                    vars.Add("przychodyFinansowe", rzis_kalk.J.KwotaA);
                    vars.Add("kosztyFinansowe", rzis_kalk.K.KwotaA);
                    vars.Add("wynikBrutto", rzis_kalk.L.KwotaA);
                    vars.Add("podatekDochodowy", rzis_kalk.M.KwotaA);
                    vars.Add("wynikNetto", rzis_kalk.O.KwotaA);
                }

                if (jednostka.Item1.GetType() == typeof(BilansJednostkaMala))
                {
                    var bilans = (BilansJednostkaMala)jednostka.Item1;
                    vars.Add("kapitalPodstawowy", bilans.Pasywa.Pasywa_A.Pasywa_A_I.KwotaA);
                }
                else if (jednostka.Item1.GetType() == typeof(BilansJednostkaInna))
                {
                    var bilans = (BilansJednostkaInna)jednostka.Item1;
                    vars.Add("kapitalPodstawowy", bilans.Pasywa.Pasywa_A.Pasywa_A_I.KwotaA);
                }
                else if (jednostka.Item1.GetType() == typeof(BilansJednostkaMikro))
                {
                    var bilans = (BilansJednostkaMikro)jednostka.Item1;
                    vars.Add("kapitalPodstawowy", bilans.Pasywa.Pasywa_A.KwotaA);
                }
            }
            else if (jednostka.Item.GetType() == typeof(JednostkaMikroInformacjeOgolneJednostkaMikro))
            {
                // Micro branch: the micro income statement has only a few positions, so some lines
                // are filled in rather than read.
                var data = (JednostkaMikroInformacjeOgolneJednostkaMikro)jednostka.Item;

                vars.Add("sadMiejscowosc", data.P_1.P_1A.Siedziba.Miejscowosc);

                // Throws InvalidCastException if Item2 is not a RZiSJednostkaMikro.
                var rzis = (RZiSJednostkaMikro)jednostka.Item2;

                vars.Add("przychodyZeSprzedazy", rzis.A.KwotaA);
                vars.Add("kosztyDzialalnosci", rzis.B.KwotaA);
                // The operating and financial lines are fixed "0,00" strings, because this branch
                // reads no such positions from the micro statement.
                vars.Add("przychodyOperacyjne", "0,00");
                vars.Add("kosztyOperacyjne", "0,00");
                vars.Add("przychodyFinansowe", "0,00");
                vars.Add("kosztyFinansowe", "0,00");
                // The gross result is computed as A + C − B − D; for example A = 1000, C = 50, B =
                // 700 and D = 100 give 250, added as a decimal.
                vars.Add("wynikBrutto", (rzis.A.KwotaA + rzis.C.KwotaA - rzis.B.KwotaA - rzis.D.KwotaA));
                vars.Add("podatekDochodowy", rzis.E.KwotaA);

                // Share capital again depends on the balance-sheet type, reading A.I or A_1 as in
                // the small-entity branch.
                if (jednostka.Item1.GetType() == typeof(BilansJednostkaInna))
                {
                    var bilans = (BilansJednostkaInna)jednostka.Item1;
                    vars.Add("kapitalPodstawowy", bilans.Pasywa.Pasywa_A.Pasywa_A_I.KwotaA);
                }
                else if (jednostka.Item1.GetType() == typeof(BilansJednostkaMala))
                {
                    var bilans = (BilansJednostkaMala)jednostka.Item1;
                    vars.Add("kapitalPodstawowy", bilans.Pasywa.Pasywa_A.Pasywa_A_I.KwotaA);
                }
                else if (jednostka.Item1.GetType() == typeof(BilansJednostkaMikro))
                {
                    var bilans = (BilansJednostkaMikro)jednostka.Item1;
                    vars.Add("kapitalPodstawowy", bilans.Pasywa.Pasywa_A.Pasywa_A_1.KwotaA);
                }
            }
        }

        /// <summary>
        /// Sets the statement's start and end dates as the two out values and adds the "data" key
        /// plus a fixed set of revenue and cost keys. Apart from "data", every value is a constant.
        /// </summary>
        public override void GeneratePrzychodyKosztyWf(IKrsDokument item, Dictionary<string, object> vars, out DateTime dataKrs, out DateTime okresDo)
        {
            var jednostka = (JednostkaMikro)this.Jednostka;

            // Unlike the protocol, the date here comes from the statement header's
            // DataSporzadzenia, and the passed item is not read.
            vars.Add("data", Converters.DateToString(jednostka.Naglowek.DataSporzadzenia, Vars.DateFormat));

            dataKrs = jednostka.Naglowek.OkresOd;
            okresDo = jednostka.Naglowek.OkresDo;

            // These keys get the literal string "0,00", while "wynikPodatkowy" below gets a
            // decimal zero, so template code sees both types.
            vars.Add("sprzedazKrajowa", "0,00");
            vars.Add("wynikFinansowy", "0,00");
            vars.Add("sprzedazProdUsl", "0,00");
            

            decimal wynik = default(decimal);

            // wynik is decimal zero, so "wynikPodatkowy" is added as 0M.
            vars.Add("wynikPodatkowy", wynik);
            // This key goes in through the AddVar extension instead of Dictionary.Add.
            vars.AddVar("sprzedazTowarow", "0,00");
            vars.Add("roznica", "0,00");
        }

        /// <summary>
        /// Fills the asset and liability keys for the balance-sheet notes. Nearly all values are
        /// the literal "0,00"; only dataKrs is taken from the statement. Add throws
        /// ArgumentException if vars already holds any of these keys.
        /// </summary>
        public override void GenerateAktywaPasywaBilansu(IKrsDokument item, Dictionary<string, object> vars, out DateTime dataKrs)
        {
            var jednostka = (JednostkaMikro)this.Jednostka;

            dataKrs = jednostka.Naglowek.OkresOd;

            // The Start/End and Od/Do pairs stand for opening and closing values of the same item,
            // and each one is "0,00" here.
            vars.Add("nettoSrodkiTrwale", "0,00");
            vars.Add("kapitalZapasowyOd", "0,00");
            vars.Add("kapitalZapasowyDo", "0,00");
            vars.Add("kapitalRezerwowyOd", "0,00");
            vars.Add("kapitalRezerwowyDo", "0,00");

            vars.Add("budynkiStart", "0,00");
            vars.Add("budynkiEnd", "0,00");
            vars.Add("inneSrodkiStart", "0,00");
            vars.Add("inneSrodkiEnd", "0,00");
            vars.Add("srodkiTransStart", "0,00");
            vars.Add("srodkiTransEnd", "0,00");
            vars.Add("urzadzeniaTechStart", "0,00");
            vars.Add("urzadzeniaTechEnd", "0,00");

            vars.Add("suma1aStart", "0,00");
            vars.Add("suma1aEnd", "0,00");
            vars.Add("stwBudowieStart", "0,00");
            vars.Add("stwBudowieEnd", "0,00");
            vars.Add("zalSTwBudowieStart", "0,00");
            vars.Add("zalSTwBudowieEnd", "0,00");
            vars.Add("wnipStart", "0,00");
            vars.Add("wnipEnd", "0,00");
            vars.Add("dafStart", "0,00");
            vars.Add("dafEnd", "0,00");
            vars.Add("dafAStart", "0,00");
            vars.Add("dafAEnd", "0,00");
            vars.Add("dafUdzialyStart", "0,00");
            vars.Add("dafUdzialyEnd", "0,00");
            vars.Add("dafPapieryWarStart", "0,00");
            vars.Add("dafPapieryWarEndt", "0,00");
            vars.Add("dafPozyczkiStart", "0,00");
            vars.Add("dafPozyczkiEnd", "0,00");
            vars.Add("dafInne1Start", "0,00");
            vars.Add("dafInne1End", "0,00");
            vars.Add("dafBStart", "0,00");
            vars.Add("dafBEnd", "0,00");
            vars.Add("dafBUdzialyStart", "0,00");
            vars.Add("dafBUdzialyEnd", "0,00");
            vars.Add("dafBPapieryWarStart", "0,00");
            vars.Add("dafBPapieryWarEnd", "0,00");
            vars.Add("dafBPozyczkiStart", "0,00");
            vars.Add("dafBPozyczkiEnd", "0,00");
            vars.Add("dafBInneStart", "0,00");
            vars.Add("dafBInneEnd", "0,00");
            vars.Add("inwesStart", "0,00");
            vars.Add("inwesEnd", "0,00");
            vars.Add("razemEStart", "0,00");
            vars.Add("razemEEnd", "0,00");
            vars.Add("materialy", "0,00");
            vars.Add("polprodukty", "0,00");
            vars.Add("prodGotowe", "0,00");
            vars.Add("towary", "0,00");
            vars.Add("zaliczkiNaDost", "0,00");
            vars.Add("razemPkt5", "0,00");
            vars.Add("laczenieUdzialow", "0,00");
            vars.Add("kapitalKrs", "0,00");
            vars.Add("jedenUdzial", "0,00");

            // roznica is decimal zero, so the split below runs its first branch.
            var roznica = default(decimal);

            // Splits a signed difference into two non-negative values: a difference of 150 gives
            // Plus 150 and Min 0, and −150 gives Plus 0 and Min 150. Both are decimals, not
            // strings.
            if (roznica >= 0)
            {
                vars.Add("kapitalZapasowyPlus", roznica);
                vars.Add("kapitalZapasowyMin", 0.0M);
            }
            else
            {
                vars.Add("kapitalZapasowyPlus", 0.0M);
                vars.Add("kapitalZapasowyMin", Math.Abs(roznica));
            }

            // The remaining liability and result keys are also fixed "0,00" strings.
            vars.Add("rozlKwotaOd", "0,00");
            vars.Add("rozlKwotaDo", "0,00");
            vars.Add("pasywaOd", "0,00");
            vars.Add("pasywaDo", "0,00");
            vars.Add("pasywaDlugOd", "0,00");
            vars.Add("pasywaDlugDo", "0,00");
            vars.Add("pasywaKrotOd", "0,00");
            vars.Add("pasywaKrotDo", "0,00");
            vars.Add("wynikNetto", "0,00");
            vars.Add("wynikNettoStrata", "0,00");
            vars.Add("wynikNettoZysk", "0,00");
            vars.Add("sumaPkt10", "0,00");
            vars.Add("zobKrotkoTerm", "0,00");
            vars.Add("zobKredyty", "0,00");
        }

        /// <summary>
        /// Only sets dataKrs from the header's OkresOd; it adds no variables, and the passed item
        /// is not read.
        /// </summary>
        public override void GenerateInneObjasnienia(IKrsDokument item, out DateTime dataKrs)
        {
            var jednostka = (JednostkaMikro)this.Jednostka;
            dataKrs = jednostka.Naglowek.OkresOd;
        }
    }
}
