// Stand-in for the DevExpress WinForms controls, built on Windows Forms: small types of the namespaces the files
// name in their using lines (drawing states, table panel styles, view info, criteria evaluation).
using System;
using System.ComponentModel;
using DevExpress.Data.Filtering;

namespace DevExpress.Utils.Drawing
{
    public enum ObjectState
    {
        Normal = 0,
        Hot = 1,
        Pressed = 2,
        Disabled = 4,
        Selected = 8
    }
}

namespace DevExpress.Utils.Layout
{
    public enum TablePanelEntityStyle
    {
        Absolute,
        Relative,
        AutoSize
    }
}

namespace DevExpress.Utils.Filtering
{
    public enum FilterUIEditorType
    {
        Default,
        TextBox,
        ComboBox,
        DateEdit
    }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    public class EditorButtonObjectInfoArgs : EventArgs
    {
        public EditorButtonObjectInfoArgs(Controls.EditorButton button)
        {
            Button = button;
        }

        public Controls.EditorButton Button { get; private set; }
    }
}

namespace DevExpress.XtraEditors.TileNavPane
{
    public enum NavButtonAlignment
    {
        Default,
        Left,
        Right
    }
}

namespace DevExpress.Data.Filtering.Helpers
{
    /// <summary>Checks objects against a criterion.</summary>
    public class ExpressionEvaluator
    {
        private readonly CriteriaOperator criteria;

        public ExpressionEvaluator(PropertyDescriptorCollection properties, CriteriaOperator criteria)
        {
            this.criteria = criteria;
        }

        public ExpressionEvaluator(PropertyDescriptorCollection properties, string criteria) : this(properties, CriteriaOperator.Parse(criteria))
        {
        }

        public bool Fit(object row)
        {
            return ReferenceEquals(criteria, null) || criteria.Fit(row);
        }

        public object Evaluate(object row)
        {
            return criteria?.Evaluate(row);
        }
    }
}
