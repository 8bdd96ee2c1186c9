using Meltalix.DB.Model;
using NHibernate;
using System.Collections.Generic;
using System.Linq;

namespace Meltalix.Kancelaria.Controllers
{
    public class AdresaciController
    {
        private readonly ISession session;

        public AdresaciController(ISession session)
        {
            this.session = session;
        }

        public List<Kontakt> LoadAdresaci()
        {
            return session.Query<Kontakt>().OrderBy(a => a.Nazwa).ToList();
        }
    }
}
