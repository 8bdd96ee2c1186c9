using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Common.Stats.View.Modules
{
    /// <summary>
    /// A caption and its value on one line, with an optional icon before them.
    /// </summary>
    public class KeyValueControl : UserControl
    {
        private readonly PictureBox iconBox;
        private readonly Label keyLabel;
        private readonly Label valueLabel;

        public KeyValueControl()
        {
            iconBox = new PictureBox() { Dock = DockStyle.Left, Width = 24, SizeMode = PictureBoxSizeMode.CenterImage };
            keyLabel = new Label() { Dock = DockStyle.Left, AutoSize = true, TextAlign = ContentAlignment.MiddleLeft, Font = new Font("Nunito", 11.25F) };
            valueLabel = new Label() { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, Font = new Font("Nunito", 11.25F, FontStyle.Bold) };
            Controls.Add(valueLabel);
            Controls.Add(keyLabel);
            Controls.Add(iconBox);
        }

        [Browsable(true)]
        public string Key
        {
            get => keyLabel.Text;
            set => keyLabel.Text = value;
        }

        [Browsable(true)]
        public string Value
        {
            get => valueLabel.Text;
            set => valueLabel.Text = value;
        }

        public Image Icon
        {
            get => iconBox.Image;
            set => iconBox.Image = value;
        }

        public bool HideIcon
        {
            get => !iconBox.Visible;
            set => iconBox.Visible = !value;
        }
    }
}
