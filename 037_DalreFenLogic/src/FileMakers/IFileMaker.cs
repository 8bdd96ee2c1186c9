/*
 * Contract for makers that must be bound to one client and a database session before use.
 */
using Meltalix.DB.Model;
using NHibernate;

namespace DalreFen.Logic.FileMakers
{
    public interface IFileMaker
    {
        void Init(Kontrahenci kontrahent, ISession session);
    }
}
