using System.ComponentModel;

namespace Common.Enums
{
    /// <summary>
    /// The accounting (FK) program a client uses; the names the callers use for one program share its value.
    /// </summary>
    public enum ProgramFKTyp
    {
        [Description("Priteno")]
        Priteno = 0,
        PRITENO = Priteno,
        Comarch = Priteno,
        PritenoPlus = Priteno,
        PritenoInsert = Insert,
        [Description("InsERT GT")]
        Insert = 10,
        INSERT = Insert,
        InsERT = Insert,
        INSERT_FK = Insert,
        POP_INSERT = 11,
        [Description("InsERT nexo")]
        Nexo = 12,
        NEXO = Nexo,
        INSERT_NEXO = Nexo,
        [Description("Rachmistrz")]
        RACHMISTRZ = 13,
        [Description("Rachmistrz nexo")]
        RACHMISTRZ_NEXO = 14,
        [Description("Rewizor")]
        RACHMISTRZ_REWIZOR = 15,
        [Description("enova365")]
        Enova = 20,
        ENOVA = Enova,
        ENOVA_FK = Enova,
        Enova365 = Enova,
        [Description("MojeBiuro")]
        MojeBiuro = 30,
        MOJE_BIURO_FK = MojeBiuro,
        [Description("Program JPK")]
        JPK = 40,
        JPK_PROGRAM = JPK,
        api_jpk = JPK,
        [Description("ERP XL")]
        ERPXL = 50,
        [Description("ERP XL Express")]
        ERPXL_Express = 51,
        ASTERIA_FK = Priteno,
        FK_PLUS = 61,
        SAGE50 = 62,
        KASPAR = 63,
        Inservis = 64,
        Enadawca_K = 70,
        System = 99
    }
}
