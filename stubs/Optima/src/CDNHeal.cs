// Stand-in for Optima's COM library CDNHeal (general records (contractors, operators, offices, currencies, document definitions)).
namespace CDNHeal
{
    public interface IDokKodyJPKV7
    {
    }

    public interface DokKodyJPKV7 : IDokKodyJPKV7
    {
    }

    public interface IKontrahent
    {
    }

    public interface Kontrahent : IKontrahent
    {
    }

    public interface IBank
    {
    }

    public interface IOperator
    {
    }

    public interface Operator : IOperator
    {
    }

    public interface IUrzad
    {
    }

    public interface Urzad : IUrzad
    {
    }

    public interface IDefinicjaDokumentu
    {
    }

    public interface DefinicjaDokumentu : IDefinicjaDokumentu
    {
    }

    public interface IKategoria
    {
    }

    public interface Kategoria : IKategoria
    {
    }

    public interface IWaluta
    {
    }

    public interface Waluta : IWaluta
    {
    }

    public interface ITypKursuWaluty
    {
    }

    public interface TypKursuWaluty : ITypKursuWaluty
    {
    }
}
