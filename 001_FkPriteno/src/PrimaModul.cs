/*
 * Gives names to integer module codes. GetStatusModule casts a code to this enum to name the
 * module in status messages.
 */
namespace Fk.Priteno
{
    public enum PrimaModul
    {
        KP = 72,
        KH = 70,
        ST = 68,
        FA = 66,
        MAG = 64,
        PK = 62,
        ANL = 60,
        CRM = 58,
        PKXL = 56,
        KHP = 54,
        DET = 52,
        BIU = 50,
        SRW = 48,
        OBD = 46,
        KB = 44,
        KBP = 42,
        HAP = 40,
        ADM = 38,
        CRMP = 16,
    }
}
