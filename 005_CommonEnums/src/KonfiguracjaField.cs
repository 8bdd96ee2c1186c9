namespace Common.Enums
{
    /// <summary>
    /// Klucz ustawienia programu zapisanego w bazie; nazwy jednego ustawienia mają wspólną wartość.
    /// </summary>
    public enum KonfiguracjaField
    {
        BazaGlownaDoWystawienia = 0,
        BitrixCrmFieldMapToJson = 1,
        BitrixCrmIdentyFieldComboBoxEditField = 2,
        BitrixCrmToken = 3,
        BitrixCrmUrl = 4,
        BitrixCrmUserId = 5,
        CrmBitrixBpiIdent = BitrixCrmIdentyFieldComboBoxEditField,
        CrmBitrixFieldMap = BitrixCrmFieldMapToJson,
        CrmBitrixToken = BitrixCrmToken,
        CrmBitrixUrl = BitrixCrmUrl,
        CrmBitrixUser = BitrixCrmUserId,
        Def_Mt940_Harmonogram = 6,
        DefaultHarmonogram = 7,
        EnadawcaHaslo = 8,
        EnadawcaLogin = 9,
        EnadawcaUaktywnionyIntegracja = 10,
        FaktobotCennikFvatJson = 11,
        FaktobotDBName = 12,
        HasloSms = 13,
        ImportWatchFolderKedu = 14,
        InsertNexoSqlSer = 15,
        JpkAnalizerFolder = JpkFolder,
        JpkFolder = 17,
        KosztPoprawiania = 18,
        KosztSkanowania = 19,
        LiczbaWatkowWorkera = 20,
        LoginSms = 21,
        MB_ApiEndpoint = 22,
        MB_ApiKey = 23,
        ModulOCRAktywny = 24,
        OcrPageSeparator = 25,
        PathAneksyDir = 26,
        PhoneFromSms = 27,
        RentownoscWgMiesCzyn = 28,
        Repository_WysylajRejestrySprzedazy = 29,
        keduPath = ImportWatchFolderKedu,
        wynik_dane_logowania_insert = 31,
        zapamietaj_dane_logowania_insert = 32,
        KanalyRss = 33
    }
}
