/*
 * Wraps an absence record and shows its length in working time as days, hours and minutes.
 */
namespace Common.CRM.Items;

using Meltalix.DB.Model;
using System;
using Common.Functions;

public class NieobecnosciPracItem
{
    public NieobecnosciPrac Nieobecnosc { get; set; }

    /// <summary>
    /// Różnica dni, godzin i minut
    /// </summary>
    public string Roznica
    {
        get
        {
            return this.GetRoznica();
        }
    }

    private string GetRoznica()
    {
        if (Nieobecnosc == null)
        {
            return "0 dni";
        }
        // The span is measured inside an 8:00–16:00 window and split into 8-hour days. For
        // example, 19 h 30 min gives a 3 h 30 min remainder and (19.5 − 3.5) / 8 = 2 days.
        TimeSpan businessTimespanBetween = Tools.GetBusinessTimespanBetween(Nieobecnosc.StartDate, Nieobecnosc.EndDate, new TimeSpan(8, 0, 0), new TimeSpan(16, 0, 0));
        TimeSpan t = new TimeSpan(8, 0, 0);
        TimeSpan timeSpan = new TimeSpan(businessTimespanBetween.Ticks % t.Ticks);
        long num = (businessTimespanBetween.Ticks - timeSpan.Ticks) / t.Ticks;
        return $"{num} dni, {timeSpan.Hours} godz, {timeSpan.Minutes} min.";
    }
}
