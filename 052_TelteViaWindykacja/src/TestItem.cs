/*
 * Builds a fixed PodmiotWindykacjaItem named Demo that holds a single invoice for 123, issued
 * today and due seven days later.
 */
using System;
using System.Collections.Generic;
using TelteVia.Analizer.Items;

namespace TelteVia.Windykacja
{
    public class TestItem
    {
        public static PodmiotWindykacjaItem GetTestItem()
        {
            PodmiotWindykacjaItem podmiotWindykacjaItem = new PodmiotWindykacjaItem
            {
                Nazwa = "Demo",
                NIP = "1111111111",
                Faktury = new List<FakturaWindykacjaItem>()
            };
            podmiotWindykacjaItem.Faktury.Add(new FakturaWindykacjaItem
            {
                DataWystawienia = DateTime.Today,
                DokumentId = "1",
                FkId = "1",
                KwotaBrutto = 123m,
                NumerFvat = "FV 1/2019",
                TerminPlatnosci = DateTime.Today.AddDays(7.0)
            });
            return podmiotWindykacjaItem;
        }
    }
}
