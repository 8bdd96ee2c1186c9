// Stand-in for Optima's COM library CDNPlcfg (payroll configuration).
namespace CDNPlcfg
{
    public enum KategoriaEnum
    {
        listaWyplat = 1
    }

    public interface IPracSerwis
    {
    }

    public interface PracSerwis : IPracSerwis
    {
    }
}
