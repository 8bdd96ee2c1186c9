/*
 * Pairs a write-off Basis and Value with a Computed flag that starts false.
 */
namespace Priteno.Core.FixedAssets.Depreciation
{
    public class WriteOffData
    {
        public decimal Basis { get; set; }

        public decimal Value { get; set; }

        public bool Computed { get; private set; }

        public WriteOffData()
        {
        }

        public WriteOffData(decimal basis, decimal value)
        {
            Basis = basis;
            Value = value;
        }

        /// <summary>
        /// Only way to set Computed. It cannot be cleared, and returns this instance for chaining.
        /// </summary>
        public WriteOffData ForceComputed()
        {
            Computed = true;

            return this;
        }
    }
}
