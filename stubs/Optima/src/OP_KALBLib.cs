// Stand-in for Optima's COM library OP_KALBLib (calendars).
using System;

namespace OP_KALBLib
{
    public enum TypObiektuDzienEnum
    {
        tod_Osobisty = 1
    }

    public enum TypyDniEnum
    {
        tdz_Swiateczny = 1
    }

    public interface IDzienInfo
    {
        TypObiektuDzienEnum TypObiektu { get; }
    }

    public interface IDniInfo
    {
        IDzienInfo this[DateTime data] { get; }
    }

    public interface IGodziny
    {
        object this[int index] { get; }
    }

    public interface IGodzina
    {
        DateTime OdGodziny { get; set; }

        DateTime DoGodziny { get; set; }

        Strefa Strefa { get; set; }
    }

    public interface IDzien
    {
        TypyDniEnum Typ { get; set; }

        OpisDzienWolny OpisDzienWolny { get; set; }

        IGodziny Godziny { get; }
    }

    public interface IKalendarzObj
    {
        IDniInfo DzienInfoAll { get; }

        IDzien AddNew(DateTime data);

        void Delete(DateTime data);

        void UstawStempel();
    }

    public interface IStrefa
    {
    }

    public interface Strefa : IStrefa
    {
    }

    public interface IOpisDzienWolny
    {
    }

    public interface OpisDzienWolny : IOpisDzienWolny
    {
    }
}
