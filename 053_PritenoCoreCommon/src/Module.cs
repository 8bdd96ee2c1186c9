namespace Priteno.Core.Common
{
    /// <summary>
    /// Do oznaczania modułów w operacjach na bazie danych:
    /// Np.: dodawanie towaru wymaga podłączenia się do sesji z modułem CRM
    /// </summary>
    public enum Module
    {
        /// <summary>
        /// The values are passed as numbers when attaching to a session, so existing numbers must
        /// not be renumbered or reused.
        /// </summary>
        None = 0,
        KP = 1, // Modul Kartoteki
        KH = 2, // Modul Kontrahenta
        KHP = 3, // Modul Kontahenta Pole
        ST = 4, // Modul Towary
        FA = 5, // Modul Faktury
        MAG = 6, // Modul Gospodarka Magazynowa
        PK = 7, // Modul Ksiegowosci
        PKXL = 8, // Modul Ksiegowosci Excel
        CRM = 9, //Modul CRM
        ANL = 10, //Modul Analizy
        DET = 11, //Modul Deklaracje
        BIU = 12, //Modul Biuro Rachunkowe
        SRW = 13, //Modul Serwis Aut
        /// <summary>
        /// Kept as it stands, since its meaning is not stated.
        /// </summary>
        OBD = 14,
        KB = 15, //Modul Bankowosc
        KBP = 16, //Modul Bankowosc Pole
        HAP = 17, //Modul Handel Paragon
        CRMP = 18, //Modul Pola CRM
        ADM = 19, //Modul Panel Administratora
        OA = 20 //Modu Obieg Faktury
    }
}
