namespace Zeus.Logic
{
    /// <summary>
    /// Komunikaty okien wysyłane do okien Płatnika.
    /// </summary>
    public enum WM
    {
        WM_SETTEXT = 0x000C,
        WM_KEYDOWN = 0x0100,
        BM_SETCHECK = 0x00F1,
        /// <summary>
        /// BM_CLICK: przycisk dostaje wciśnięcie i puszczenie lewego klawisza myszy.
        /// </summary>
        WM_LBUTTONDOWNUP = 0x00F5
    }
}
