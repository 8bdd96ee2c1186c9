using Common.Functions;
using System;

namespace Common.Stats
{
    /// <summary>
    /// Documents approved and corrected by a user on one day (or, for the monthly chart, in one
    /// month), with the work time spent on them in milliseconds.
    /// </summary>
    public class StatystykaItem
    {
        public DateTime DataZdarzenia { get; set; }
        public PorownanieUzytkownikowTyp PorownanieUzytkownikowTyp { get; set; }

        public int IloscDokMeltalix { get; set; }
        public int IloscDokWczesniejPoprawionych { get; set; }
        public int IloscDokEva { get; set; }
        public int IloscDokPoprawionych { get; set; }

        public long CzasDokMeltalix { get; set; }
        public long CzasDokWczesniejPoprawionych { get; set; }
        public long CzasDokEva { get; set; }
        public long CzasDokPoprawionych { get; set; }

        public int DokumentyRazem
        {
            get => IloscDokMeltalix + IloscDokWczesniejPoprawionych + IloscDokEva;
        }

        public string RokMiesiac
        {
            get => DataZdarzenia.ToString("yyyy-MM");
        }

        public string FriendlyPeriod
        {
            get => PorownanieUzytkownikowTyp == PorownanieUzytkownikowTyp.Dziennie ? DataZdarzenia.DateToString() : RokMiesiac;
        }
    }
}
