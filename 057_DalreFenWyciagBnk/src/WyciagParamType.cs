/*
 * Statement parameters that WyciagParam tags on analyzers and on WyciagBankowy properties.
 */
namespace DalreFen.WyciagBnk
{
    public enum WyciagParamType
    {
        NrKontaWlas,
        NrWyciagu,
        SaldoPoczatkowe,
        SaldoKoncowe,
        Okres,
        Waluta,
        Pozycje,
    }
}
