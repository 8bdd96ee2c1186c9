/*
 * Carries analysis options; DuplicateAnalizer reads MiesiaceWstecz as its count of earlier months.
 */
namespace Common.Analizer
{
    public class AnalizParams
    {
        public int MiesiaceWstecz { get; set; }
    }
}
