/*
 * Caretaker kinds valued 0, 1 and 2, with alias names that reuse 0 and 1; Description attributes
 * carry display text.
 */
using System.ComponentModel;

namespace Common.Enums
{
    public enum TypOpiekuna
    {
        [Description("Księgowość")]
        Ksiegowosc,
        Kadry,
        TypUsers = Ksiegowosc,
        Ksiegowy = Ksiegowosc,
        TypKadry = Kadry,
        Kadrowy = Kadry,
        [Description("Opiekun karteczki")]
        OpiekunKarteczki = 2
    }
}
