namespace Meltalix.Data.Interfaces
{
    /// <summary>
    /// Login dialog of an accounting program: shown to log in, it hands back the logged-in program,
    /// or null when the login is cancelled.
    /// </summary>
    public interface ILoginFkDialog
    {
        string HelpUrl { get; set; }
        IProgramFKClass Program { get; }
        Meltalix.Data.Items.LoginFkDialogResult DialogItemResult { get; }
        void SetDefaultFirma(string firma);
        IProgramFKClass ShowLoginDlg();
    }
}
