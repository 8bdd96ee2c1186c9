/*
 * Three accounting kinds with the explicit values 1, 2 and 3.
 */
namespace Priteno.Core.FixedAssets.Config
{
    public enum AccountingType
    {
        e_MK_RodzajKsiegowosci_Ryczalt = 1,
        e_MK_RodzajKsiegowosci_KPiR = 2,
        e_MK_RodzajKsiegowosci_Kontowa =3
    }
}
