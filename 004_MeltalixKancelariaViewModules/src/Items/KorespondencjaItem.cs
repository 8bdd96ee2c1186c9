using Meltalix.DB.Model;
using NHibernate;

namespace Meltalix.Kancelaria.Items
{
    /// <summary>
    /// A row of the correspondence list: the piece of mail and its addressee.
    /// </summary>
    public class KorespondencjaItem
    {
        private readonly ISession session;

        public KorespondencjaItem(ISession session)
        {
            this.session = session;
        }

        public Przesylka Przesylka { get; set; }

        public Kontakt Kontakt => Przesylka?.Kontakt;

        public void Save()
        {
            using (var transaction = session.BeginTransaction())
            {
                session.SaveOrUpdate(Przesylka);
                transaction.Commit();
            }
        }
    }
}
