namespace Common.FK.Items.AudytItems
{
    public enum PlatnikVatStatus
    {
        No,
        Yes
    }
}
