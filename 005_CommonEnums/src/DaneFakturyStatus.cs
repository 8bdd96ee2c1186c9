using System.ComponentModel;

namespace Common.Enums
{
    /// <summary>
    /// State of a scan in the workflow; the names the callers use for one state share its value.
    /// </summary>
    public enum DaneFakturyStatus
    {
        [Description("Nowy")]
        Nowy = 0,
        Nowa = Nowy,
        New = Nowy,
        NewScan = Nowy,
        [Description("W przetworzeniu")]
        NowyWPrzetworzeniu = 4,
        [Description("Poprawiony")]
        Poprawiony = 3,
        Poprawiona = Poprawiony,
        Corrected = Poprawiony,
        [Description("Zatwierdzony")]
        Okay = 1,
        Zatwierdzony = Okay,
        Tak = Okay,
        [Description("Zatwierdzony ręcznie")]
        ZatwerdzanyRecznie = 5,
        [Description("Błąd")]
        Blad = 6,
        [Description("Brak")]
        Brak = 7,
        CheckedChanged = 8,
        [Description("Czytnik wyłączony")]
        CzytnaOff = 9,
        [Description("Duplikat")]
        DuplicateOpertor = 10,
        [Description("Błąd operatora FK")]
        FkOpertorError = 11,
        [Description("Błąd usługi FK")]
        FkServiceError = 12,
        [Description("Błąd ISP")]
        ISPerror = 13,
        IgnoreRequest = 14,
        [Description("Brak kontrahenta w bazie")]
        KontrahentBrakWBazie = 15,
        [Description("Nierozpoznany kontrahent")]
        KontrahentNieRozpoznany = 16,
        [Description("Nieczytelna")]
        NieCzytelna = 2,
        [Description("Nie księgować")]
        NieKsiegowac = 100,
        Opeacja = 19,
        [Description("Pismo")]
        PritenoPismo = 20,
        [Description("Projekt")]
        Projekt = 21,
        R = 22,
        [Description("Poprawiony (WWW)")]
        WebCorrected = 23,
        [Description("Poprawiony ponownie (WWW)")]
        WebCorrected2 = 24,
        [Description("Błędny (WWW)")]
        WebIncorrect = 25,
        [Description("Niezaksięgowany (WWW)")]
        WebNotBooked = 26,
        [Description("W przetwarzaniu (WWW)")]
        WebProcessing = 27,
        [Description("Oczekuje (WWW)")]
        WebWaiting = 28,
        [Description("Zakończony")]
        Wykonczono = 29,
        [Description("Zakończony OCR")]
        WykonczonoOCR = 30,
        [Description("Wymaga uwagi")]
        WymagaUwagi = 103,
        [Description("Wymagana weryfikacja")]
        WymaganaWeryfikacja = 32,
        [Description("Wysłany na serwer")]
        WysylanySerwer = 102,
        [Description("Poprawiony na serwerze")]
        WysylanySerwerCorrect = 34,
        [Description("Zły NIP")]
        ZlyNip = 35
    }
}
