/*
 * Turns a Harmonogram's frequency into display text; for CurrnetDay it reads DayOfMonth.Value,
 * which throws InvalidOperationException when DayOfMonth is null, and a day of 15 gives "Pobieraj
 * w każdy 15 dzień miesiąca".
 */
using Common.Functions;
using Meltalix.DB.Model;

namespace Meltalix.DB.Extensions
{
    public static class HarmonogramExt
    {
        public static string ToFrindlyName(this Harmonogram h)
        {
            if (h.HarmonogramFreq == HarmonogramFreq.CurrnetDay)
                return $"Pobieraj w każdy {h.DayOfMonth.Value} dzień miesiąca";
            return Tools.DescriptionAttr<HarmonogramFreq>(h.HarmonogramFreq);
        }
    }
}
