/*
 * Flattens one JednostkaMala financial report into values for document generation. Each method
 * checks the exact runtime type of the introduction (Item), balance (Item1) and RZiS (Item2)
 * objects, which come in JednostkaMala and JednostkaInna variants, with RZiS further split into
 * Por and Kalk layouts. It then copies fields by path from whichever variant matched.
 * GetDaneGlowne and GetFirmaData read SchemaInstance, return new objects, and throw when the
 * introduction is neither variant. The Generate methods cast Jednostka to JednostkaMala, set
 * dataKrs to the header's OkresOd, and add entries to the caller's vars dictionary. Because they
 * use Dictionary.Add, vars must not already hold any key a method writes.
 */
using System;
using System.Collections.Generic;
using Common.Functions;
using Lordaza.Schema.Core;
using Lordaza.Schema1_3.JM;

namespace Lordaza.Schema1_3.Helpers;

public class JednostkaMalaExt : SchemaHelperCore<JednostkaMala>
{
    /// <summary>
    /// Dispatches on the exact runtime type of SchemaInstance.Item, so a type derived from either
    /// introduction class would not match and would reach the exception. A null Item fails on
    /// GetType() before any check.
    /// </summary>
    public override Dictionary<string, object> GetDaneGlowne()
    {
        if (SchemaInstance.Item.GetType() == typeof(JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInna))
        {
            return GetFromJednostkaInna((JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInna)SchemaInstance.Item);
        }

        if (SchemaInstance.Item.GetType() == typeof(JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaMala))
        {
            return GetFromJednostkaMala((JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaMala)SchemaInstance.Item);
        }

        // The message carries the unmatched type name, so a new introduction variant is easy to
        // spot in logs.
        throw new Exception($"Brak typu danych {SchemaInstance.Item.GetType()}");
    }

    /// <summary>
    /// Builds the same seven keys as GetFromJednostkaMala. Only the sources of "krs" (P_1E here,
    /// P_1D there) and "nip" (P_1D here, P_1C there) differ, so the two helpers must be kept in
    /// step when keys are added.
    /// </summary>
    private static Dictionary<string, object> GetFromJednostkaInna(JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInna i)
    {
        return new Dictionary<string, object>
        {
            {"krs", i.P_1.P_1E},
            {"nazwaFirmy", i.P_1.P_1A.NazwaFirmy},
            {"dataOd", i.P_3.DataOd},
            {"dataDo", i.P_3.DataDo},
            {"nip", i.P_1.P_1D},
            {"rok", i.P_3.DataOd.Year},
            {"okres", $"{i.P_3.DataOd.DateToString()} - {i.P_3.DataDo.DateToString()}"}
        };
    }

    /// <summary>
    /// The field paths here are shifted one letter from the JednostkaInna variant: krs comes from
    /// P_1D and nip from P_1C.
    /// </summary>
    private static Dictionary<string, object> GetFromJednostkaMala(JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaMala i)
    {
        return new Dictionary<string, object>
        {
            {"krs", i.P_1.P_1D},
            {"nazwaFirmy", i.P_1.P_1A.NazwaFirmy},
            {"dataOd", i.P_3.DataOd},
            {"dataDo", i.P_3.DataDo},
            {"nip", i.P_1.P_1C},
            {"rok", i.P_3.DataOd.Year},
            {"okres", $"{i.P_3.DataOd.DateToString()} - {i.P_3.DataDo.DateToString()}"}
        };
    }

    /// <summary>
    /// Returns the NIP, company name and report period for the JednostkaMala or JednostkaInna
    /// introduction. The NIP source fields match the "nip" entries built by the two dictionary
    /// helpers above.
    /// </summary>
    public override JednostkaDane GetFirmaData()
    {
        // The local copy means SchemaInstance is read once for the whole method rather than once
        // per check.
        var schemaInstance = SchemaInstance;

        if (schemaInstance.Item.GetType() == typeof(JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaMala))
        {
            var j = (JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaMala)schemaInstance.Item;

            return new JednostkaDane
            {
                NIP = j.P_1.P_1C,
                NazwaFirmy = j.P_1.P_1A.NazwaFirmy,
                DataSprOd = j.P_3.DataOd,
                DataSprDo = j.P_3.DataDo
            };
        }

        if (schemaInstance.Item.GetType() == typeof(JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInna))
        {
            var j = (JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInna)schemaInstance.Item;

            return new JednostkaDane
            {
                NIP = j.P_1.P_1D,
                NazwaFirmy = j.P_1.P_1A.NazwaFirmy,
                DataSprOd = j.P_3.DataOd,
                DataSprDo = j.P_3.DataDo
            };
        }

        // Any other introduction type, including a derived class, ends here with a generic
        // Exception rather than a partial result.
        throw new Exception("Błąd pobierania danych klienta");
    }

    /// <summary>
    /// Adds "data", "miejscowosc", "dataBilansu", "kwota" and "kwotaZysk" to vars. Only "data" is
    /// unconditional; each of the others appears only when its part of the report matches a known
    /// variant. Nothing throws for an unknown variant, so a template may find some keys missing.
    /// </summary>
    public override void GenerateProtokol(IKrsDokument item, Dictionary<string, object> vars, out DateTime dataKrs)
    {
        var jednostka = (JednostkaMala)Jednostka;

        // "data" comes from the document being generated (item.DataUchwal), not from the report.
        // Dictionary.Add throws if vars already holds this key.
        vars.Add("data", item.DataUchwal.DateToString(Vars.DateFormat));
        // The out parameter must be assigned on every path, so it is set before the type checks.
        dataKrs = jednostka.Naglowek.OkresOd;

        // The locality and the balance date are read through the same paths in both introduction
        // variants, but the classes differ, so each needs its own cast.
        if (jednostka.Item.GetType() == typeof(JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaMala))
        {
            var j = (JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaMala)jednostka.Item;

            vars.Add("miejscowosc", j.P_1.P_1B.Adres.Miejscowosc);
            vars.Add("dataBilansu", j.P_3.DataDo.ToFriendlyDate());
        }
        else if (jednostka.Item.GetType() == typeof(JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInna))
        {
            var j = (JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInna)jednostka.Item;

            vars.Add("miejscowosc", j.P_1.P_1B.Adres.Miejscowosc);
            vars.Add("dataBilansu", j.P_3.DataDo.ToFriendlyDate());
        }

        // "kwota" is the KwotaA column of the balance's Aktywa total, read the same way for both
        // balance variants.
        if (jednostka.Item1.GetType() == typeof(BilansJednostkaMala))
        {
            var b = (BilansJednostkaMala)jednostka.Item1;
            vars.Add("kwota", b.Aktywa.KwotaA);
        }
        else if (jednostka.Item1.GetType() == typeof(BilansJednostkaInna))
        {
            var b = (BilansJednostkaInna)jednostka.Item1;
            vars.Add("kwota", b.Aktywa.KwotaA);
        }

        // The profit field differs by layout: L for Inna Por, O for Inna Kalk, and J for both Mala
        // layouts. These are the same fields GenerateSprawozdanieZDzialSpol uses for "wynikNetto".
        if (jednostka.Item2.GetType() == typeof(RZiSJednostkaInna))
        {
            var p = (RZiSJednostkaInna)jednostka.Item2;
            // The two ifs are independent, but p.Item has only one runtime type, so at most one
            // "kwotaZysk" is added. That avoids a duplicate-key exception.
            if (p.Item.GetType() == typeof(RZiSJednostkaInnaRZiSPor))
            {
                var r = (RZiSJednostkaInnaRZiSPor)p.Item;
                vars.Add("kwotaZysk", r.L.KwotaA);
            }

            if (p.Item.GetType() == typeof(RZiSJednostkaInnaRZiSKalk))
            {
                var r = (RZiSJednostkaInnaRZiSKalk)p.Item;
                vars.Add("kwotaZysk", r.O.KwotaA);
            }
        }
        else if (jednostka.Item2.GetType() == typeof(RZiSJednostkaMala))
        {
            var p = (RZiSJednostkaMala)jednostka.Item2;
            if (p.Item.GetType() == typeof(RZiSJednostkaMalaRZiSPor))
            {
                var r = (RZiSJednostkaMalaRZiSPor)p.Item;
                vars.Add("kwotaZysk", r.J.KwotaA);
            }

            if (p.Item.GetType() == typeof(RZiSJednostkaMalaRZiSKalk))
            {
                var r = (RZiSJednostkaMalaRZiSKalk)p.Item;
                vars.Add("kwotaZysk", r.J.KwotaA);
            }
        }
    }

    /// <summary>
    /// Adds "sadMiejscowosc", nine RZiS amounts and "kapitalPodstawowy". Item2 is cast directly to
    /// the RZiS class matching the introduction variant, so a report whose RZiS variant differs
    /// from its introduction variant throws InvalidCastException.
    /// </summary>
    public override void GenerateSprawozdanieZDzialSpol(IKrsDokument item, Dictionary<string, object> vars, out DateTime dataKrs)
    {
        var jednostka = (JednostkaMala)Jednostka;

        // Set before branching so the out parameter is assigned even when the introduction matches
        // neither variant and no keys are added.
        dataKrs = jednostka.Naglowek.OkresOd;

        if (jednostka.Item.GetType() == typeof(JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaMala))
        {
            var j = (JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaMala)jednostka.Item;

            vars.Add("sadMiejscowosc", j.P_1.P_1A.Siedziba.Miejscowosc);

            // Unlike GeneratePrzychodyKosztyWf, this cast is unchecked; it relies on a
            // JednostkaMala introduction being paired with RZiSJednostkaMala.
            var p = (RZiSJednostkaMala)jednostka.Item2;
            if (p.Item.GetType() == typeof(RZiSJednostkaMalaRZiSPor))
            {
                var r = (RZiSJednostkaMalaRZiSPor)p.Item;
                // In this branch the amounts are added as strings through DecimalToString, while
                // the JednostkaInna branch below adds raw decimals. A template reading these keys
                // therefore receives a different value type depending on the variant.
                vars.Add("przychodyZeSprzedazy", r.A.KwotaA.DecimalToString());
                vars.Add("kosztyDzialalnosci", r.B.KwotaA.DecimalToString());
                vars.Add("przychodyOperacyjne", r.D.KwotaA.DecimalToString());
                vars.Add("kosztyOperacyjne", r.E.KwotaA.DecimalToString());
                vars.Add("przychodyFinansowe", r.F.KwotaA.DecimalToString());
                vars.Add("kosztyFinansowe", r.G.KwotaA.DecimalToString());
                vars.Add("wynikBrutto", r.H.KwotaA.DecimalToString());
                vars.Add("podatekDochodowy", r.I.KwotaA.DecimalToString());
                vars.Add("wynikNetto", r.J.KwotaA.DecimalToString());
            }
            else if (p.Item.GetType() == typeof(RZiSJednostkaMalaRZiSKalk))
            {
                var r = (RZiSJednostkaMalaRZiSKalk)p.Item;
                // The Mala Kalk layout reads the same letters as the Mala Por layout (A, B, D
                // through J), so both blocks produce identical keys from the same letters.
                vars.Add("przychodyZeSprzedazy", r.A.KwotaA.DecimalToString());
                vars.Add("kosztyDzialalnosci", r.B.KwotaA.DecimalToString());
                vars.Add("przychodyOperacyjne", r.D.KwotaA.DecimalToString());
                vars.Add("kosztyOperacyjne", r.E.KwotaA.DecimalToString());
                vars.Add("przychodyFinansowe", r.F.KwotaA.DecimalToString());
                vars.Add("kosztyFinansowe", r.G.KwotaA.DecimalToString());
                vars.Add("wynikBrutto", r.H.KwotaA.DecimalToString());
                vars.Add("podatekDochodowy", r.I.KwotaA.DecimalToString());
                vars.Add("wynikNetto", r.J.KwotaA.DecimalToString());
            }

            // The balance is checked separately from the introduction, so either balance variant
            // is accepted here. Both read the KwotaA column of Pasywa_A_I.
            if (jednostka.Item1.GetType() == typeof(BilansJednostkaMala))
            {
                var b = (BilansJednostkaMala)jednostka.Item1;
                vars.Add("kapitalPodstawowy", b.Pasywa.Pasywa_A.Pasywa_A_I.KwotaA.DecimalToString());
            }
            else if (jednostka.Item1.GetType() == typeof(BilansJednostkaInna))
            {
                var b = (BilansJednostkaInna)jednostka.Item1;
                vars.Add("kapitalPodstawowy", b.Pasywa.Pasywa_A.Pasywa_A_I.KwotaA.DecimalToString());
            }
        }
        else if (jednostka.Item.GetType() == typeof(JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInna))
        {
            var j = (JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInna)jednostka.Item;

            vars.Add("sadMiejscowosc", j.P_1.P_1A.Siedziba.Miejscowosc);

            // The same unchecked pairing applies: a JednostkaInna introduction is expected to come
            // with RZiSJednostkaInna.
            var p = (RZiSJednostkaInna)jednostka.Item2;
            if (p.Item.GetType() == typeof(RZiSJednostkaInnaRZiSPor))
            {
                var r = (RZiSJednostkaInnaRZiSPor)p.Item;
                // The Inna Por layout reads G and H for the financial lines and I, J and L for the
                // results. These letters differ from the Mala mapping above, so the blocks cannot
                // be shared.
                vars.Add("przychodyZeSprzedazy", r.A.KwotaA);
                vars.Add("kosztyDzialalnosci", r.B.KwotaA);
                vars.Add("przychodyOperacyjne", r.D.KwotaA);
                vars.Add("kosztyOperacyjne", r.E.KwotaA);
                vars.Add("przychodyFinansowe", r.G.KwotaA);
                vars.Add("kosztyFinansowe", r.H.KwotaA);
                vars.Add("wynikBrutto", r.I.KwotaA);
                vars.Add("podatekDochodowy", r.J.KwotaA);
                vars.Add("wynikNetto", r.L.KwotaA);
            }
            else if (p.Item.GetType() == typeof(RZiSJednostkaInnaRZiSKalk))
            {
                var r = (RZiSJednostkaInnaRZiSKalk)p.Item;
                vars.Add("przychodyZeSprzedazy", r.A.KwotaA);
                vars.Add("kosztyDzialalnosci", r.B.KwotaA);
                // The Inna Kalk layout shifts again: operating lines come from G and H, financial
                // lines from J and K, and the results from L, M and O.
                vars.Add("przychodyOperacyjne", r.G.KwotaA);
                vars.Add("kosztyOperacyjne", r.H.KwotaA);
                vars.Add("przychodyFinansowe", r.J.KwotaA);
                vars.Add("kosztyFinansowe", r.K.KwotaA);
                vars.Add("wynikBrutto", r.L.KwotaA);
                vars.Add("podatekDochodowy", r.M.KwotaA);
                vars.Add("wynikNetto", r.O.KwotaA);
            }

            if (jednostka.Item1.GetType() == typeof(BilansJednostkaMala))
            {
                var b = (BilansJednostkaMala)jednostka.Item1;
                vars.Add("kapitalPodstawowy", b.Pasywa.Pasywa_A.Pasywa_A_I.KwotaA);
            }
            else if (jednostka.Item1.GetType() == typeof(BilansJednostkaInna))
            {
                var b = (BilansJednostkaInna)jednostka.Item1;
                vars.Add("kapitalPodstawowy", b.Pasywa.Pasywa_A.Pasywa_A_I.KwotaA);
            }
        }
    }

    /// <summary>
    /// Fills the revenue and cost note. "wynikPodatkowy" is set equal to the financial result (H, or I or L for JednostkaInna),
    /// and "roznica" is fixed at "0,00". The note therefore always shows no difference between
    /// accounting and tax result.
    /// </summary>
    public override void GeneratePrzychodyKosztyWf(IKrsDokument item, Dictionary<string, object> vars, out DateTime dataKrs, out DateTime okresDo)
    {
        // The cast throws InvalidCastException if the helper's Jednostka is not a JednostkaMala.
        var jednostka = (JednostkaMala)Jednostka;

        // Unlike GenerateProtokol, "data" here is the report header's DataSporzadzenia, formatted
        // with Vars.DateFormat.
        vars.Add("data", jednostka.Naglowek.DataSporzadzenia.DateToString(Vars.DateFormat));
        dataKrs = jednostka.Naglowek.OkresOd;
        okresDo = jednostka.Naglowek.OkresDo;
        // Stays 0 when Item2 or its layout matches nothing. In that case "wynikPodatkowy" is still
        // added as 0 while "wynikFinansowy" is absent.
        decimal kwotaHwynikFinansowy = 0;
        if (jednostka.Item2.GetType() == typeof(RZiSJednostkaMala))
        {
            var p = (RZiSJednostkaMala)jednostka.Item2;
            if (p.Item.GetType() == typeof(RZiSJednostkaMalaRZiSPor))
            {
                var r = (RZiSJednostkaMalaRZiSPor)p.Item;
                vars.Add("sprzedazKrajowa", r.A.KwotaA);
                vars.Add("sprzedazProdUsl", r.A.A_I.KwotaA);
                vars.Add("wynikFinansowy", r.H.KwotaA);
                // Only the Mala Por layout writes "sprzedazTowarow" as the literal string "0,00";
                // the Inna Por layout below writes a decimal under the same key.
                vars.Add("sprzedazTowarow", "0,00");
                kwotaHwynikFinansowy = r.H.KwotaA;
            }
            else if (p.Item.GetType() == typeof(RZiSJednostkaMalaRZiSKalk))
            {
                // The Mala Kalk layout adds neither "sprzedazProdUsl" nor "sprzedazTowarow", and
                // the Inna Kalk layout adds no "sprzedazTowarow". Templates must tolerate those
                // keys being absent.
                var r = (RZiSJednostkaMalaRZiSKalk)p.Item;
                vars.Add("sprzedazKrajowa", r.A.KwotaA);
                vars.Add("wynikFinansowy", r.H.KwotaA);
                kwotaHwynikFinansowy = r.H.KwotaA;
            }
        }
        else if (jednostka.Item2.GetType() == typeof(RZiSJednostkaInna))
        {
            var p = (RZiSJednostkaInna)jednostka.Item2;
            if (p.Item.GetType() == typeof(RZiSJednostkaInnaRZiSPor))
            {
                var r = (RZiSJednostkaInnaRZiSPor)p.Item;
                vars.Add("sprzedazKrajowa", r.A.KwotaA);
                vars.Add("sprzedazProdUsl", r.A.A_I.KwotaA);
                vars.Add("sprzedazTowarow", r.A.A_IV.KwotaA);
                vars.Add("wynikFinansowy", r.I.KwotaA);
                kwotaHwynikFinansowy = r.I.KwotaA;
            }
            else if (p.Item.GetType() == typeof(RZiSJednostkaInnaRZiSKalk))
            {
                var r = (RZiSJednostkaInnaRZiSKalk)p.Item;
                vars.Add("sprzedazKrajowa", r.A.KwotaA);
                vars.Add("sprzedazProdUsl", r.A.A_I.KwotaA);
                vars.Add("wynikFinansowy", r.L.KwotaA);
                kwotaHwynikFinansowy = r.L.KwotaA;
            }
        }

        // Added after the branches so it appears exactly once whatever layout matched. Its value
        // is whichever result amount was captured above.
        vars.Add("wynikPodatkowy", kwotaHwynikFinansowy);
        vars.Add("roznica", "0,00");
    }

    /// <summary>
    /// Fills the balance-note keys. Start/Od keys read the KwotaB column and End/Do keys read
    /// KwotaA. Both balance variants add the same key names, so a template sees every key either
    /// way. A balance of neither variant adds nothing.
    /// </summary>
    public override void GenerateAktywaPasywaBilansu(IKrsDokument item, Dictionary<string, object> vars, out DateTime dataKrs)
    {
        var jednostka = (JednostkaMala)Jednostka;

        dataKrs = jednostka.Naglowek.OkresOd;

        // This branch returns early, so the JednostkaInna check below runs only when this one
        // fails.
        if (jednostka.Item1.GetType() == typeof(BilansJednostkaMala))
        {
            var b = (BilansJednostkaMala)jednostka.Item1;

            vars.Add("nettoSrodkiTrwale", b.Aktywa.Aktywa_A.Aktywa_A_II.Aktywa_A_II_1.KwotaA);
            vars.Add("kapitalZapasowyOd", b.Pasywa.Pasywa_A.Pasywa_A_II.KwotaB);
            vars.Add("kapitalZapasowyDo", b.Pasywa.Pasywa_A.Pasywa_A_II.KwotaA);
            vars.Add("kapitalRezerwowyOd", b.Pasywa.Pasywa_A.Pasywa_A_IV.KwotaB);
            vars.Add("kapitalRezerwowyDo", b.Pasywa.Pasywa_A.Pasywa_A_IV.KwotaA);
            // The BilansJednostkaMala branch does not read these detail lines from the balance; it
            // writes the literal string "0,00" so the key set matches the JednostkaInna branch.
            vars.Add("budynkiStart", "0,00");
            vars.Add("budynkiEnd", "0,00");
            vars.Add("inneSrodkiStart", "0,00");
            vars.Add("inneSrodkiEnd", "0,00");
            vars.Add("srodkiTransStart", "0,00");
            vars.Add("srodkiTransEnd", "0,00");
            vars.Add("urzadzeniaTechStart", "0,00");
            vars.Add("urzadzeniaTechEnd", "0,00");
            vars.Add("suma1aStart", b.Aktywa.Aktywa_A.Aktywa_A_II.Aktywa_A_II_1.KwotaB);
            vars.Add("suma1aEnd", b.Aktywa.Aktywa_A.Aktywa_A_II.Aktywa_A_II_1.KwotaA);
            vars.Add("stwBudowieStart", b.Aktywa.Aktywa_A.Aktywa_A_II.Aktywa_A_II_2.KwotaB);
            vars.Add("stwBudowieEnd", b.Aktywa.Aktywa_A.Aktywa_A_II.Aktywa_A_II_2.KwotaA);
            vars.Add("zalSTwBudowieStart", "0,00");
            vars.Add("zalSTwBudowieEnd", "0,00");
            vars.Add("wnipStart", b.Aktywa.Aktywa_A.Aktywa_A_I.KwotaB);
            vars.Add("wnipEnd", b.Aktywa.Aktywa_A.Aktywa_A_I.KwotaA);

            // The totals accumulate as decimals. Here only Aktywa_A_IV_2 contributes, while the
            // JednostkaInna branch sums Aktywa_A_IV_3 and Aktywa_A_IV_4.
            decimal razemEStart = 0;
            decimal razemEEnd = 0;

            vars.Add("dafStart", b.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_2.KwotaB);
            vars.Add("dafEnd", b.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_2.KwotaA);
            razemEStart += b.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_2.KwotaB;
            razemEEnd += b.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_2.KwotaA;
            vars.Add("dafAStart", "0,00");
            vars.Add("dafAEnd", "0,00");
            vars.Add("dafUdzialyStart", "0,00");
            vars.Add("dafUdzialyEnd", "0,00");
            vars.Add("dafPapieryWarStart", "0,00");
            // The key is spelled "dafPapieryWarEndt" in both branches, so a template must use that
            // exact spelling.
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
            // With only one term added, both totals equal the "dafStart" and "dafEnd" values in
            // this branch.
            vars.Add("razemEStart", razemEStart);
            vars.Add("razemEEnd", razemEEnd);

            vars.Add("materialy", "0,00");
            vars.Add("polprodukty", "0,00");
            vars.Add("prodGotowe", "0,00");
            vars.Add("towary", "0,00");
            vars.Add("zaliczkiNaDost", "0,00");
            // This variant reads the Aktywa_B_I total directly, whereas the JednostkaInna branch
            // rebuilds it from five sub-items.
            vars.Add("razemPkt5", b.Aktywa.Aktywa_B.Aktywa_B_I.KwotaA);

            // "laczenieUdzialow" and "kapitalKrs" carry the same amount, the KwotaA column of
            // Pasywa_A_I.
            vars.Add("laczenieUdzialow", b.Pasywa.Pasywa_A.Pasywa_A_I.KwotaA);
            vars.Add("kapitalKrs", b.Pasywa.Pasywa_A.Pasywa_A_I.KwotaA);
            // Decimal division by 100 keeps the fraction, for example 5001 gives 50.01.
            decimal jedenUdzial = b.Pasywa.Pasywa_A.Pasywa_A_I.KwotaA / 100;
            vars.Add("jedenUdzial", jedenUdzial);

            // The change is KwotaA minus KwotaB, split into a non-negative plus/minus pair. For
            // example, KwotaB 10000 and KwotaA 12500 give Plus 2500 and Min 0, while the reverse
            // gives Plus 0 and Min 2500. A zero change goes to the Plus side with both values 0.
            var roznicaKapitalZapasowy = b.Pasywa.Pasywa_A.Pasywa_A_II.KwotaA - b.Pasywa.Pasywa_A.Pasywa_A_II.KwotaB;
            if (roznicaKapitalZapasowy >= 0)
            {
                vars.Add("kapitalZapasowyPlus", roznicaKapitalZapasowy);
                vars.Add("kapitalZapasowyMin", 0m);
            }
            else
            {
                // Both zeros here are decimal 0m, while the profit/loss pair below uses the string
                // "0,00".
                vars.Add("kapitalZapasowyPlus", 0m);
                vars.Add("kapitalZapasowyMin", Math.Abs(roznicaKapitalZapasowy));
            }

            vars.Add("rozlKwotaOd", b.Aktywa.Aktywa_B.Aktywa_B_IV.KwotaB);
            vars.Add("rozlKwotaDo", b.Aktywa.Aktywa_B.Aktywa_B_IV.KwotaA);

            vars.Add("pasywaOd", b.Pasywa.Pasywa_B.Pasywa_B_IV.KwotaB);
            vars.Add("pasywaDo", b.Pasywa.Pasywa_B.Pasywa_B_IV.KwotaA);
            // These long- and short-term splits are fixed at "0,00" in this variant but read from
            // Pasywa_B_IV_2 sub-items in the JednostkaInna branch.
            vars.Add("pasywaDlugOd", "0,00");
            vars.Add("pasywaDlugDo", "0,00");
            vars.Add("pasywaKrotOd", "0,00");
            vars.Add("pasywaKrotDo", "0,00");
            // The raw signed net result goes into "wynikNetto", and the split pair below carries
            // its absolute value on one side only.
            vars.Add("wynikNetto", b.Pasywa.Pasywa_A.Pasywa_A_VI.KwotaA);
            // The test is strictly greater than zero, so a zero result takes the else path:
            // "wynikNettoZysk" becomes "0,00" and "wynikNettoStrata" becomes the decimal 0. A
            // result of -3200 gives Strata 3200.
            if (b.Pasywa.Pasywa_A.Pasywa_A_VI.KwotaA > 0)
            {
                vars.Add("wynikNettoZysk", b.Pasywa.Pasywa_A.Pasywa_A_VI.KwotaA);
                vars.Add("wynikNettoStrata", "0,00");
            }
            else
            {
                vars.Add("wynikNettoZysk", "0,00");
                vars.Add("wynikNettoStrata", Math.Abs(b.Pasywa.Pasywa_A.Pasywa_A_VI.KwotaA));
            }

            // "sumaPkt10" reads Pasywa_B_II here and in the JednostkaInna branch.
            vars.Add("sumaPkt10", b.Pasywa.Pasywa_B.Pasywa_B_II.KwotaA);
            vars.Add("zobKrotkoTerm", "0,00");
            vars.Add("zobKredyty", "0,00");
            // The return stops a balance from being handled twice, although a BilansJednostkaMala
            // would also fail the next exact-type check.
            return;
        }

        // A balance of neither variant falls through both checks; vars gets no balance keys, and
        // dataKrs stays set.
        if (jednostka.Item1.GetType() == typeof(BilansJednostkaInna))
        {
            var b = (BilansJednostkaInna)jednostka.Item1;

            vars.Add("nettoSrodkiTrwale", b.Aktywa.Aktywa_A.Aktywa_A_II.Aktywa_A_II_1.KwotaA);
            vars.Add("kapitalZapasowyOd", b.Pasywa.Pasywa_A.Pasywa_A_II.KwotaB);
            vars.Add("kapitalZapasowyDo", b.Pasywa.Pasywa_A.Pasywa_A_II.KwotaA);
            vars.Add("kapitalRezerwowyOd", b.Pasywa.Pasywa_A.Pasywa_A_IV.KwotaB);
            vars.Add("kapitalRezerwowyDo", b.Pasywa.Pasywa_A.Pasywa_A_IV.KwotaA);
            // In this variant the fixed-asset detail lines come from the lettered sub-items of
            // Aktywa_A_II_1: B, E, D and C, in that order of keys.
            vars.Add("budynkiStart", b.Aktywa.Aktywa_A.Aktywa_A_II.Aktywa_A_II_1.Aktywa_A_II_1_B.KwotaB);
            vars.Add("budynkiEnd", b.Aktywa.Aktywa_A.Aktywa_A_II.Aktywa_A_II_1.Aktywa_A_II_1_B.KwotaA);
            vars.Add("inneSrodkiStart", b.Aktywa.Aktywa_A.Aktywa_A_II.Aktywa_A_II_1.Aktywa_A_II_1_E.KwotaB);
            vars.Add("inneSrodkiEnd", b.Aktywa.Aktywa_A.Aktywa_A_II.Aktywa_A_II_1.Aktywa_A_II_1_E.KwotaA);
            vars.Add("srodkiTransStart", b.Aktywa.Aktywa_A.Aktywa_A_II.Aktywa_A_II_1.Aktywa_A_II_1_D.KwotaB);
            vars.Add("srodkiTransEnd", b.Aktywa.Aktywa_A.Aktywa_A_II.Aktywa_A_II_1.Aktywa_A_II_1_D.KwotaA);
            vars.Add("urzadzeniaTechStart", b.Aktywa.Aktywa_A.Aktywa_A_II.Aktywa_A_II_1.Aktywa_A_II_1_C.KwotaB);
            vars.Add("urzadzeniaTechEnd", b.Aktywa.Aktywa_A.Aktywa_A_II.Aktywa_A_II_1.Aktywa_A_II_1_C.KwotaA);
            vars.Add("suma1aStart", b.Aktywa.Aktywa_A.Aktywa_A_II.Aktywa_A_II_1.KwotaB);
            vars.Add("suma1aEnd", b.Aktywa.Aktywa_A.Aktywa_A_II.Aktywa_A_II_1.KwotaA);
            vars.Add("stwBudowieStart", b.Aktywa.Aktywa_A.Aktywa_A_II.Aktywa_A_II_2.KwotaB);
            vars.Add("stwBudowieEnd", b.Aktywa.Aktywa_A.Aktywa_A_II.Aktywa_A_II_2.KwotaA);
            vars.Add("zalSTwBudowieStart", b.Aktywa.Aktywa_A.Aktywa_A_II.Aktywa_A_II_3.KwotaB);
            vars.Add("zalSTwBudowieEnd", b.Aktywa.Aktywa_A.Aktywa_A_II.Aktywa_A_II_3.KwotaA);
            vars.Add("wnipStart", b.Aktywa.Aktywa_A.Aktywa_A_I.KwotaB);
            vars.Add("wnipEnd", b.Aktywa.Aktywa_A.Aktywa_A_I.KwotaA);

            decimal razemEStart = 0;
            decimal razemEEnd = 0;
            // Here "daf" reads Aktywa_A_IV_3, and its A and C sub-groups supply the "dafA…" and
            // "dafB…" keys.
            vars.Add("dafStart", b.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.KwotaB);
            vars.Add("dafEnd", b.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.KwotaA);
            razemEStart += b.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.KwotaB;
            razemEEnd += b.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.KwotaA;
            vars.Add("dafAStart", b.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.Aktywa_A_IV_3_A.KwotaB);
            vars.Add("dafAEnd", b.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.Aktywa_A_IV_3_A.KwotaA);
            vars.Add("dafUdzialyStart", b.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.Aktywa_A_IV_3_A.Aktywa_A_IV_3_A_1.KwotaB);
            vars.Add("dafUdzialyEnd", b.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.Aktywa_A_IV_3_A.Aktywa_A_IV_3_A_1.KwotaA);
            vars.Add("dafPapieryWarStart", b.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.Aktywa_A_IV_3_A.Aktywa_A_IV_3_A_2.KwotaB);
            vars.Add("dafPapieryWarEndt", b.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.Aktywa_A_IV_3_A.Aktywa_A_IV_3_A_2.KwotaA);
            vars.Add("dafPozyczkiStart", b.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.Aktywa_A_IV_3_A.Aktywa_A_IV_3_A_3.KwotaB);
            vars.Add("dafPozyczkiEnd", b.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.Aktywa_A_IV_3_A.Aktywa_A_IV_3_A_3.KwotaA);
            vars.Add("dafInne1Start", b.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.Aktywa_A_IV_3_A.Aktywa_A_IV_3_A_4.KwotaB);
            vars.Add("dafInne1End", b.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.Aktywa_A_IV_3_A.Aktywa_A_IV_3_A_4.KwotaA);
            vars.Add("dafBStart", b.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.Aktywa_A_IV_3_C.KwotaB);
            vars.Add("dafBEnd", b.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.Aktywa_A_IV_3_C.KwotaA);
            vars.Add("dafBUdzialyStart", b.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.Aktywa_A_IV_3_C.Aktywa_A_IV_3_C_1.KwotaB);
            vars.Add("dafBUdzialyEnd", b.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.Aktywa_A_IV_3_C.Aktywa_A_IV_3_C_1.KwotaA);
            vars.Add("dafBPapieryWarStart", b.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.Aktywa_A_IV_3_C.Aktywa_A_IV_3_C_2.KwotaB);
            vars.Add("dafBPapieryWarEnd", b.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.Aktywa_A_IV_3_C.Aktywa_A_IV_3_C_2.KwotaA);
            vars.Add("dafBPozyczkiStart", b.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.Aktywa_A_IV_3_C.Aktywa_A_IV_3_C_3.KwotaB);
            vars.Add("dafBPozyczkiEnd", b.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.Aktywa_A_IV_3_C.Aktywa_A_IV_3_C_3.KwotaA);
            vars.Add("dafBInneStart", b.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.Aktywa_A_IV_3_C.Aktywa_A_IV_3_C_4.KwotaB);
            vars.Add("dafBInneEnd", b.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_3.Aktywa_A_IV_3_C.Aktywa_A_IV_3_C_4.KwotaA);
            vars.Add("inwesStart", b.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_4.KwotaB);
            vars.Add("inwesEnd", b.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_4.KwotaA);
            // The totals now cover two items. For example, Aktywa_A_IV_3 KwotaA 1000 plus
            // Aktywa_A_IV_4 KwotaA 250 gives "razemEEnd" 1250.
            razemEStart += b.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_4.KwotaB;
            razemEEnd += b.Aktywa.Aktywa_A.Aktywa_A_IV.Aktywa_A_IV_4.KwotaA;
            vars.Add("razemEStart", razemEStart);
            vars.Add("razemEEnd", razemEEnd);

            vars.Add("materialy", b.Aktywa.Aktywa_B.Aktywa_B_I.Aktywa_B_I_1.KwotaA);
            vars.Add("polprodukty", b.Aktywa.Aktywa_B.Aktywa_B_I.Aktywa_B_I_2.KwotaA);
            vars.Add("prodGotowe", b.Aktywa.Aktywa_B.Aktywa_B_I.Aktywa_B_I_3.KwotaA);
            vars.Add("towary", b.Aktywa.Aktywa_B.Aktywa_B_I.Aktywa_B_I_4.KwotaA);
            vars.Add("zaliczkiNaDost", b.Aktywa.Aktywa_B.Aktywa_B_I.Aktywa_B_I_5.KwotaA);
            // The sum is rebuilt from the five KwotaA sub-items rather than read from Aktywa_B_I's
            // own total. For example, 100, 0, 50, 200 and 0 give 350.
            var sumaPkt5 = b.Aktywa.Aktywa_B.Aktywa_B_I.Aktywa_B_I_1.KwotaA + b.Aktywa.Aktywa_B.Aktywa_B_I.Aktywa_B_I_2.KwotaA + b.Aktywa.Aktywa_B.Aktywa_B_I.Aktywa_B_I_3.KwotaA + b.Aktywa.Aktywa_B.Aktywa_B_I.Aktywa_B_I_4.KwotaA + b.Aktywa.Aktywa_B.Aktywa_B_I.Aktywa_B_I_5.KwotaA;
            vars.Add("razemPkt5", sumaPkt5);

            vars.Add("laczenieUdzialow", b.Pasywa.Pasywa_A.Pasywa_A_I.KwotaA);
            vars.Add("kapitalKrs", b.Pasywa.Pasywa_A.Pasywa_A_I.KwotaA);
            // The computation is the same as the BilansJednostkaMala branch: Pasywa_A_I's closing
            // amount divided by 100.
            decimal jedenUdzial = b.Pasywa.Pasywa_A.Pasywa_A_I.KwotaA / 100;
            vars.Add("jedenUdzial", jedenUdzial);

            var roznicaKapitalZapasowy = b.Pasywa.Pasywa_A.Pasywa_A_II.KwotaA - b.Pasywa.Pasywa_A.Pasywa_A_II.KwotaB;
            if (roznicaKapitalZapasowy >= 0)
            {
                vars.Add("kapitalZapasowyPlus", roznicaKapitalZapasowy);
                vars.Add("kapitalZapasowyMin", 0m);
            }
            else
            {
                vars.Add("kapitalZapasowyPlus", 0m);
                vars.Add("kapitalZapasowyMin", Math.Abs(roznicaKapitalZapasowy));
            }

            vars.Add("rozlKwotaOd", b.Aktywa.Aktywa_B.Aktywa_B_IV.KwotaB);
            vars.Add("rozlKwotaDo", b.Aktywa.Aktywa_B.Aktywa_B_IV.KwotaA);

            vars.Add("pasywaOd", b.Pasywa.Pasywa_B.Pasywa_B_IV.KwotaB);
            vars.Add("pasywaDo", b.Pasywa.Pasywa_B.Pasywa_B_IV.KwotaA);
            vars.Add("pasywaDlugOd", b.Pasywa.Pasywa_B.Pasywa_B_IV.Pasywa_B_IV_2.Pasywa_B_IV_2_1.KwotaB);
            vars.Add("pasywaDlugDo", b.Pasywa.Pasywa_B.Pasywa_B_IV.Pasywa_B_IV_2.Pasywa_B_IV_2_1.KwotaA);
            vars.Add("pasywaKrotOd", b.Pasywa.Pasywa_B.Pasywa_B_IV.Pasywa_B_IV_2.Pasywa_B_IV_2_2.KwotaB);
            vars.Add("pasywaKrotDo", b.Pasywa.Pasywa_B.Pasywa_B_IV.Pasywa_B_IV_2.Pasywa_B_IV_2_2.KwotaA);
            vars.Add("wynikNetto", b.Pasywa.Pasywa_A.Pasywa_A_VI.KwotaA);
            // The split rule matches the other branch, with Strata added before Zysk; the order of
            // Add calls does not change the resulting entries.
            if (b.Pasywa.Pasywa_A.Pasywa_A_VI.KwotaA > 0)
            {
                vars.Add("wynikNettoZysk", b.Pasywa.Pasywa_A.Pasywa_A_VI.KwotaA);
                vars.Add("wynikNettoStrata", "0,00");
            }
            else
            {
                vars.Add("wynikNettoStrata", Math.Abs(b.Pasywa.Pasywa_A.Pasywa_A_VI.KwotaA));
                vars.Add("wynikNettoZysk", "0,00");
            }

            vars.Add("sumaPkt10", b.Pasywa.Pasywa_B.Pasywa_B_II.KwotaA);
            // These two keys come from nested sub-items of Pasywa_B_III and Pasywa_B_II in this
            // variant, whereas the other branch writes "0,00".
            vars.Add("zobKrotkoTerm", b.Pasywa.Pasywa_B.Pasywa_B_III.Pasywa_B_III_3.Pasywa_B_III_3_A.KwotaA);
            vars.Add("zobKredyty", b.Pasywa.Pasywa_B.Pasywa_B_II.Pasywa_B_II_3.Pasywa_B_II_3_A.KwotaA);
        }
    }

    /// <summary>
    /// Adds no variables, as it receives no dictionary. It only reports the header's period start
    /// through dataKrs, and its cast throws if Jednostka is not a JednostkaMala.
    /// </summary>
    public override void GenerateInneObjasnienia(IKrsDokument item, out DateTime dataKrs)
    {
        var jednostka = (JednostkaMala)Jednostka;
        dataKrs = jednostka.Naglowek.OkresOd;
    }
}
