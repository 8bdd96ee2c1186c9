// Stands in for the LiczbyNaSlowaNET package: a number, or an amount in a currency, written out in Polish words.
using System;
using System.Collections.Generic;

namespace LiczbyNaSlowaNET
{
    public enum Currency
    {
        None,
        PLN
    }

    public class NumberToTextOptions
    {
        /// <summary>
        /// The fraction (grosze) in words too; otherwise as digits over 100.
        /// </summary>
        public bool Stems { get; set; }

        public Currency Currency { get; set; }
    }

    public static class NumberToText
    {
        private static readonly string[] jednosci = { "", "jeden", "dwa", "trzy", "cztery", "pięć", "sześć", "siedem", "osiem", "dziewięć" };
        private static readonly string[] nascie = { "dziesięć", "jedenaście", "dwanaście", "trzynaście", "czternaście", "piętnaście", "szesnaście", "siedemnaście", "osiemnaście", "dziewiętnaście" };
        private static readonly string[] dziesiatki = { "", "", "dwadzieścia", "trzydzieści", "czterdzieści", "pięćdziesiąt", "sześćdziesiąt", "siedemdziesiąt", "osiemdziesiąt", "dziewięćdziesiąt" };
        private static readonly string[] setki = { "", "sto", "dwieście", "trzysta", "czterysta", "pięćset", "sześćset", "siedemset", "osiemset", "dziewięćset" };
        private static readonly string[][] grupy =
        {
            new[] { "", "", "" },
            new[] { "tysiąc", "tysiące", "tysięcy" },
            new[] { "milion", "miliony", "milionów" },
            new[] { "miliard", "miliardy", "miliardów" }
        };
        private static readonly string[] zlote = { "złoty", "złote", "złotych" };
        private static readonly string[] grosze = { "grosz", "grosze", "groszy" };

        public static string Convert(long liczba)
        {
            if (liczba == 0)
                return "zero";
            if (liczba < 0)
                return "minus " + Convert(-liczba);
            var slowa = new List<string>();
            for (int g = 3; g >= 0; g--)
            {
                long dzielnik = (long)Math.Pow(1000, g);
                int n = (int)(liczba / dzielnik % 1000);
                if (n == 0)
                    continue;
                if (!(g > 0 && n == 1))
                    slowa.Add(Setki(n));
                if (g > 0)
                    slowa.Add(Odmiana(n, grupy[g]));
            }
            return string.Join(" ", slowa);
        }

        public static string Convert(decimal kwota, NumberToTextOptions options)
        {
            options = options ?? new NumberToTextOptions();
            kwota = Math.Round(kwota, 2);
            long calosc = (long)Math.Truncate(Math.Abs(kwota));
            int ulamek = (int)((Math.Abs(kwota) - calosc) * 100);
            string tekst = (kwota < 0 ? "minus " : "") + Convert(calosc);
            if (options.Currency == Currency.PLN)
            {
                tekst += " " + Odmiana(calosc, zlote);
                tekst += options.Stems ? " " + Convert(ulamek) + " " + Odmiana(ulamek, grosze) : $" {ulamek:00}/100";
            }
            else if (ulamek > 0)
            {
                tekst += options.Stems ? " i " + Convert(ulamek) + " setnych" : $" {ulamek:00}/100";
            }
            return tekst;
        }

        private static string Setki(int n)
        {
            var slowa = new List<string> { setki[n / 100] };
            int reszta = n % 100;
            if (reszta >= 10 && reszta < 20)
            {
                slowa.Add(nascie[reszta - 10]);
            }
            else
            {
                slowa.Add(dziesiatki[reszta / 10]);
                slowa.Add(jednosci[reszta % 10]);
            }
            return string.Join(" ", slowa.FindAll(s => s.Length > 0));
        }

        private static string Odmiana(long n, string[] formy)
        {
            if (n == 1)
                return formy[0];
            long d = n % 10, s = n % 100;
            return d >= 2 && d <= 4 && (s < 12 || s > 14) ? formy[1] : formy[2];
        }
    }
}
