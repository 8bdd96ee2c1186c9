using System.Windows.Forms;

namespace Meltalix.Business.Views.Dialogs
{
    /// <summary>
    /// Tells that a new version is out: OK installs it from within the program, Yes opens the
    /// download in the browser, Cancel closes the program.
    /// </summary>
    public class UpdateConfirmDialog : Form
    {
        public UpdateConfirmDialog()
        {
            Text = "Aktualizacja programu";
            Width = 460;
            Height = 170;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;

            var info = new Label { Text = "Dostępna jest nowa wersja programu. Zaktualizuj program, aby dalej z niego korzystać.", Dock = DockStyle.Top, Height = 60, Padding = new Padding(10) };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 40 };
            buttons.Controls.Add(new Button { Text = "Zamknij", DialogResult = DialogResult.Cancel, AutoSize = true });
            buttons.Controls.Add(new Button { Text = "Pobierz ze strony", DialogResult = DialogResult.Yes, AutoSize = true });
            var update = new Button { Text = "Aktualizuj", DialogResult = DialogResult.OK, AutoSize = true };
            buttons.Controls.Add(update);
            Controls.Add(info);
            Controls.Add(buttons);
            AcceptButton = update;
        }
    }
}
