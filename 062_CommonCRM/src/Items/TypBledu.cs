/*
 * Two error levels: Normal as 0 and Critical as 1.
 */
using Common.CRM.Attributes;

namespace Common.CRM.Items
{
    public enum TypBledu
    {
        Normal=0,
        Critical = 1
    }
}
