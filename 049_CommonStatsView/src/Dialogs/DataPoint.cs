/*
 * Holds one text argument paired with a numeric value.
 */
namespace Common.Stats.View.Dialogs
{
    public class DataPoint
    {
        public string Argument { get; set; }

        public double Value { get; set; }
    }
}
