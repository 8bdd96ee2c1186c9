/*
 * Creates an active SzablonWindykacji under a new name by copying the content fields of an
 * existing one. The copy is saved and committed in its own transaction on the given session.
 */
using Meltalix.DB.Model;
using NHibernate;

namespace TelteVia.Windykacja
{
    public class SzablonCopier
    {
        public static SzablonWindykacji CopySzablon(SzablonWindykacji source, string nazwa, ISession session)
        {
            using (ITransaction transaction = session.BeginTransaction())
            {
                SzablonWindykacji copy = new SzablonWindykacji
                {
                    Nazwa = nazwa,
                    Nieaktywny = false,
                    StopkaHTML = source.StopkaHTML,
                    Tresc = source.Tresc,
                    TrescHTML = source.TrescHTML,
                    Typ = source.Typ
                };
                // Only the properties listed above are copied, so any others on the copy keep
                // their defaults.
                session.Save(copy);
                transaction.Commit();
                return copy;
            }
        }

    }
}
