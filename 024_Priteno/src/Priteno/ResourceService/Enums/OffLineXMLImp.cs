namespace Priteno.ResourceService.Enums
{
    /// <summary>
    /// Rodzaj składnika importu offline: grupa, podgrupa (dokumenty) lub plik (słownik).
    /// </summary>
    public enum OffLineXMLImpItemType
    {
        oliitGroup = 0,
        oliitSubGroup = 1,
        oliitFile = 2
    }

    /// <summary>
    /// Poziom składnika importu offline w drzewie.
    /// </summary>
    public enum OffLineXMLImpLevel
    {
        oliiGroup = 0,
        oliiFile = 1
    }

    /// <summary>
    /// Dystrybucja bazy, do której importowany jest składnik.
    /// </summary>
    public enum OffLineXMLImpDatabaseType
    {
        oliitEureka = 0
    }

    /// <summary>
    /// Obiekt importu offline; numery jak w eksporcie offline dla tych samych symboli składników.
    /// </summary>
    public enum OffLineXMLImpObjectType
    {
        olioSLO = -1,
        olioDOK = -2,
        olioSLO_ATR = 0,
        olioSLO_DDF = 1,
        olioSLO_KAT = 2,
        olioSLO_BNA = 3,
        olioSLO_URZ = 4,
        olioSLO_PRC = 5,
        olioSLO_WSP = 6,
        olioSLO_BRA = 7,
        olioSLO_FPL = 8,
        olioSLO_KNT = 9,
        olioSLO_WNA = 10,
        olioSLO_WKU = 11,
        olioSLO_WNO = 12,
        olioSLO_LOK = 13,
        olioSLO_DZL = 14,
        olioSLO_PRJ = 15,
        olioSLO_TWP = 16,
        olioDOK_RVS = 17,
        olioDOK_RVZ = 18,
        olioDOK_WEWP = 24,
        olioDOK_WEWR = 25,
        olioDOK_LPL = 28,
        olioDOK_BRK = 29,
        olioDOK_PLA = 30,
        olioDOK_ROZ = 31,
        olioDOK_KPN = 32,
        olioSLO_ZAK = 33,
        olioDOK_KZM = 58
    }
}
