/*
 * Statistics views 0 to 2; scan is an alias of WidokScan and Eva is an alias of WidokScanEva.
 */
namespace Common.Enums
{
    public enum TypStatystyk
    {
        WidokScan,
        WidokAudyt,
        WidokScanEva,
        scan = WidokScan,
        Eva = WidokScanEva
    }
}
