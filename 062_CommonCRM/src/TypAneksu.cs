/*
 * Three annex kinds numbered 0 to 2: KPiR, Ryczalt and KH.
 */
using Common.CRM.Attributes;

namespace Common.CRM
{
    public enum TypAneksu
    {
        KPiR = 0,
        Ryczalt = 1,
        KH = 2
    }
}
