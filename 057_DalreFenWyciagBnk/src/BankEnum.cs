/*
 * Banks identified by the code that NumerKonta.GetNrBanku returns for an account number;
 * NrKontaWlasAnalize casts that code to this enum, and none marks an unknown bank.
 */
namespace DalreFen.WyciagBnk
{
    public enum BankEnum
    {
        none = 0,
        NPB = 1010, //Narodowy Bank Polski
        PKO_BP = 1020,
        CitiBank = 1030,
        ING = 1050,
        BPH = 1060,
        SantanderBP = 1090,
        BGK = 1130, //Bank Gospodarstwa Krajowego
        mBank = 1140,
        Milenium = 1160,
        Pekao_SA = 1240,
        HSBC = 1280,
        BankPocztowy = 1320,
        Eurobank = 1470,
        SantanderBPSA = 1500,
        BOS = 1540,
        BNP_BGZ = 1600,
        PlusBank = 1680,
        BNP_Raiffeisen = 1750,
        NestBank = 1870,
        Deutsche = 1910,
        BPS = 1930,
        CrediAgricole = 1940,
        IdeaBank = 1950,
        BNPParibas = 2030,
        SantanderCB = 2120, //Santander Consumer Bank
        Volkswagen = 2130,
        Toyota = 2160,
        DNB = 2190,
        /// <summary>
        /// Each member has an explicit value, so listing order does not affect the numbers.
        /// </summary>
        REVOLT21 = 3250,
        GetinBank = 2480,
        AliorBank = 2490,
        BankSpoldzielczy = 8493,
        BankSpoldzielczy2 = 8499,
    }
}
