using Common.Enums;

namespace Common.Core.Items
{
    /// <summary>
    /// One progress report of a long task: what the dialog should do (Flag), the step reached
    /// (Value), the number of steps (MaxValue) and the text to show (Label).
    /// </summary>
    public class ProgressItem
    {
        public ProgressItem()
        {
        }

        public ProgressItem(ProgressDialogFlag flag)
        {
            Flag = flag;
        }

        public ProgressDialogFlag Flag { get; set; }

        public int Value { get; set; }

        public int MaxValue { get; set; }

        public string Label { get; set; }
    }
}
