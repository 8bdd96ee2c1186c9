namespace Fk.InsertNexo.Dialogs
{
    /// <summary>
    /// The nexo login that the program's FK login (LoginFkCore.Login) opens.
    /// </summary>
    public class LoginNexoDialog : LoginNexoDialogBase
    {
    }
}
