namespace Common.Enums
{
    /// <summary>
    /// How a module opens in the main window.
    /// </summary>
    public enum ModuleType
    {
        Outlook = 0,
        ModuleBrowser = 1
    }
}
