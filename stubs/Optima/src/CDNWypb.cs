// Stand-in for Optima's COM library CDNWypb (payroll lists).
using System;

namespace CDNWypb
{
    public interface IOkres
    {
        DateTime Od { get; set; }

        DateTime Do { get; set; }
    }

    public interface IMiesiacDeklaracji
    {
        short Rok { get; set; }

        short Miesiac { get; set; }
    }

    public interface IListaPlac
    {
        string NumerPelny { get; }

        int Zaksiegowana { get; }

        int Wyeksportowana { get; }

        DateTime Zamknieta { get; set; }

        int PosiadaWyplaty(int typ);
    }

    public interface ListaPlac : IListaPlac
    {
        int ID { get; }

        DateTime DataDok { get; set; }

        IOkres Okres { get; }

        IMiesiacDeklaracji MiesiacDeklaracji { get; }

        CDNHeal.DefinicjaDokumentu DefinicjaDokumentu { get; set; }

        CDNPlcfg.KategoriaEnum Kategoria { get; }
    }

    public interface IPoliczSkladniki
    {
    }

    public interface PoliczSkladniki : IPoliczSkladniki
    {
        ListaPlac ListaPlac { get; set; }

        CDNPrac.Pracownik Pracownik { get; set; }

        int LiczbaWyplat { get; }

        string Informacja { get; }

        int Policz();
    }
}
