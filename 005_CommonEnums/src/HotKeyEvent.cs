namespace Common.Enums
{
    /// <summary>
    /// What a hot key asks of the invoice shown in the accounting program.
    /// </summary>
    public enum HotKeyEvent
    {
        ShowInvoice = 0,
        CopyInvoice = 1
    }
}
