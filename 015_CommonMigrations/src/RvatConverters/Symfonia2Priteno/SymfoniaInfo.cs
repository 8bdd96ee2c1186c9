/*
 * Holds the template version from the INFO section, which SymfoniaSprzedazMain uses to pick the V3
 * or V4 document parser.
 */
using Common.Migrations.Symfonia;



namespace Common.Migrations.RvatConverters.Symfonia2Priteno
{
    public class SymfoniaInfo : SymfoniaItemCore, ISymfoniaItem
    {
        [SymfoniaElement("Wersja szablonu")]
        public string WersjaSzablonu { get; set; } = string.Empty;
        public SymfoniaInfo(string[] lines) : base(lines)
        {
        }
    }
}
