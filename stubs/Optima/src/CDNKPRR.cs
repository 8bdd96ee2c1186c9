// Stand-in for Optima's COM library CDNKPRR (revenue and expense ledger services).
namespace CDNKPRR
{
    public interface ISerwisKPR
    {
    }

    public interface SerwisKPR : ISerwisKPR
    {
    }

    public interface ISerwisRyc
    {
    }

    public interface SerwisRyc : ISerwisRyc
    {
    }

    public interface IZaklad
    {
    }

    public interface Zaklad : IZaklad
    {
    }
}
