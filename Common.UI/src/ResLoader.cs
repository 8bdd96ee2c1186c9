using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;

namespace Common.UI
{
    /// <summary>
    /// Gives a form's or control's captions in the language of the user interface: each text is
    /// looked up by the component's name in the owner's resources (its .resx and the .resx of
    /// the chosen culture). A name without an entry keeps the text the designer gave it.
    /// </summary>
    public class ResLoader
    {
        private readonly ComponentResourceManager resources;
        private bool hasResources = true;

        public ResLoader(Control owner)
        {
            resources = new ComponentResourceManager(owner.GetType());
        }

        public string SetLangText(string name, string text)
        {
            if (!hasResources || string.IsNullOrEmpty(name))
            {
                return text;
            }
            try
            {
                string lang_text = resources.GetString(name);
                return string.IsNullOrEmpty(lang_text) ? text : lang_text;
            }
            catch (MissingManifestResourceException)
            {
                // The owner has no resources at all; every text stays as it is.
                hasResources = false;
                return text;
            }
        }

        public void SetLangText(params Control[] controls)
        {
            foreach (Control control in controls)
            {
                control.Text = SetLangText(control.Name, control.Text);
            }
        }

        /// <summary>
        /// Translates the captions of the groups and of every item in them, nested groups included.
        /// </summary>
        public void ProcessLayoutControlGroup(LayoutControlGroup[] groups)
        {
            foreach (LayoutControlGroup group in groups)
            {
                group.Text = SetLangText(group.Name, group.Text);
                foreach (BaseLayoutItem item in group.Items)
                {
                    if (item is LayoutControlGroup inner)
                    {
                        ProcessLayoutControlGroup(new LayoutControlGroup[] { inner });
                    }
                    else
                    {
                        item.Text = SetLangText(item.Name, item.Text);
                    }
                }
            }
        }

        public void InitGridColumns(GridView view)
        {
            foreach (GridColumn column in view.Columns)
            {
                column.Caption = SetLangText(column.Name, column.Caption);
            }
        }
    }
}
