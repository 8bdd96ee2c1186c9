// Stand-in for Optima's COM library OP_KASBOLib (cash and bank (banks, accounts, bank reports and events, payment forms)).
namespace OP_KASBOLib
{
    public interface Bank : CDNHeal.IBank
    {
    }

    public interface IRenumeracjaRaportowKBCOM
    {
    }

    public interface RenumeracjaRaportowKBCOM : IRenumeracjaRaportowKBCOM
    {
    }

    public interface IRaportKB
    {
    }

    public interface RaportKB : IRaportKB
    {
    }

    public interface IRachunek
    {
    }

    public interface Rachunek : IRachunek
    {
    }

    public interface IZdarzenieKB
    {
    }

    public interface ZdarzenieKB : IZdarzenieKB
    {
    }

    public interface IFormaPlatnosci
    {
    }

    public interface FormaPlatnosci : IFormaPlatnosci
    {
    }
}
