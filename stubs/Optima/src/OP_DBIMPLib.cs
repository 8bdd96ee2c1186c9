// Stand-in for Optima's COM library OP_DBIMPLib (fetching the service libraries kept in the configuration database).
namespace IOP_DBIMPLib
{
    public interface IPobierzBibliotekeUslugi
    {
        CDNBase.ILogin Login { get; set; }

        string NazwaBiblioteki { get; set; }

        void Wykonaj();
    }
}

namespace OP_DBIMPLib
{
    public class PobierzBibliotekeUslugi : IOP_DBIMPLib.IPobierzBibliotekeUslugi
    {
        public CDNBase.ILogin Login { get; set; }

        public string NazwaBiblioteki { get; set; }

        /// <summary>
        /// The stand-in holds no libraries, so every fetch fails as it would for a missing one.
        /// </summary>
        public void Wykonaj()
        {
            throw new System.IO.FileNotFoundException("Brak biblioteki " + NazwaBiblioteki + " w bazie konfiguracyjnej.");
        }
    }
}
