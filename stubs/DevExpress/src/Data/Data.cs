// Stand-in for the DevExpress WinForms controls, built on Windows Forms: the data enumerations, summary events and
// mask kinds of DevExpress.Data.
using System;

namespace DevExpress.Data
{
    public enum ColumnSortOrder
    {
        None,
        Ascending,
        Descending
    }

    public enum SummaryItemType
    {
        Sum,
        Min,
        Max,
        Count,
        Average,
        Custom,
        None
    }

    public enum UnboundColumnType
    {
        Bound,
        Integer,
        Decimal,
        DateTime,
        String,
        Boolean,
        Object
    }

    public enum CustomSummaryProcess
    {
        Start,
        Calculate,
        Finalize
    }

    public class CustomSummaryEventArgs : EventArgs
    {
        public CustomSummaryEventArgs()
        {
        }

        public CustomSummaryEventArgs(int rowHandle, object fieldValue, object item, CustomSummaryProcess summaryProcess)
        {
            RowHandle = rowHandle;
            FieldValue = fieldValue;
            Item = item;
            SummaryProcess = summaryProcess;
        }

        public int RowHandle { get; set; }
        public object FieldValue { get; set; }
        public object Item { get; set; }
        public CustomSummaryProcess SummaryProcess { get; set; }
        public object TotalValue { get; set; }
        public bool TotalValueReady { get; set; }
        public bool IsTotalSummary { get; set; } = true;
        public object Row { get; set; }
    }

    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);
}

namespace DevExpress.Data.Mask
{
    /// <summary>Marks a date mask: the edited value is a DateTime and the mask is its format.</summary>
    public class DateTimeMaskManager
    {
    }

    /// <summary>Marks a numeric mask: the edited value is a number and the mask is its format.</summary>
    public class NumericMaskManager
    {
    }

    public class RegExpMaskManager
    {
    }
}
