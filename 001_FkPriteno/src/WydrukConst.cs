/*
 * Provides two column-name constants, TrN_TrNID and NON_NONId, as shared strings.
 */
namespace Fk.Priteno
{
    public class WydrukConst
    {
        public const string FakturaTraId = "TrN_TrNID";
        public const string NotaOdsetkId = "NON_NONId";
    }
}
