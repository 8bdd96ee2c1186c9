// Stand-in for Optima's COM library CDNRVAT (VAT registers).
namespace CDNRVAT
{
    public interface IVAT
    {
    }

    public interface VAT : IVAT
    {
    }

    public interface IEwidencjaDodatkowa
    {
    }

    public interface EwidencjaDodatkowa : IEwidencjaDodatkowa
    {
    }
}
