using System.Windows.Forms;
using Common.Types.Events;
using DevExpress.XtraEditors;

namespace Common.Types
{
    /// <summary>
    /// The add / edit / delete buttons under a list; a click raises ButtonClickHandler with the button's type.
    /// </summary>
    public class AddEditDeleteButtonsControl : XtraUserControl
    {
        private readonly SimpleButton addButton;
        private readonly SimpleButton editButton;
        private readonly SimpleButton deleteButton;
        private bool showEditButton = true;
        private bool showDeleteButton = true;

        public AddEditDeleteButtonsControl()
        {
            addButton = CreateButton("Dodaj", ButtonClickType.Add);
            editButton = CreateButton("Edytuj", ButtonClickType.Edit);
            deleteButton = CreateButton("Usuń", ButtonClickType.Delete);
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
            panel.Controls.AddRange(new Control[] { addButton, editButton, deleteButton });
            Controls.Add(panel);
        }

        public event ButtonClickDelegate ButtonClickHandler;

        public bool ShowEditButton
        {
            get { return showEditButton; }
            set { showEditButton = value; editButton.Visible = value; }
        }

        public bool ShowDeleteButton
        {
            get { return showDeleteButton; }
            set { showDeleteButton = value; deleteButton.Visible = value; }
        }

        public void SetEnableButtons(bool enabled)
        {
            addButton.Enabled = enabled;
            editButton.Enabled = enabled;
            deleteButton.Enabled = enabled;
        }

        private SimpleButton CreateButton(string text, ButtonClickType type)
        {
            var button = new SimpleButton { Text = text, AutoSize = true };
            button.Click += (s, e) => ButtonClickHandler?.Invoke(new ButtonClickEvent(type));
            return button;
        }
    }
}
