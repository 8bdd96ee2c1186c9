/*
 * Provides a base declaration loader bound to a program type T and an application context, plus a
 * lookup of a client's schedule element for a period. Init must run before GrafikInit, because
 * GrafikInit reads the database session from the ContextApp stored there.
 */
using Meltalix.Data.Interfaces;
using NHibernate.Linq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Meltalix.Logic.Core
{
    public class DeklLoaderCore<T> : Interfaces.IDeklLoader where T : IProgramFKClass
    {
        protected T Program { get; private set; } = default!;
        protected IContextApp ContextApp { get; private set; }

        public void Init(IProgramFKClass program, IContextApp contextApp)
        {
            // Throws InvalidCastException when program is not a T.
            Program = (T)program;
            ContextApp = contextApp;
        }

        public virtual List<Data.Items.Podatek> LoadPodatnikData(Data.Items.DaneDeklaracji dane_dekl, DateTime okres)
        {
            // Returns an empty list by default; derived loaders override it.
            return new List<Data.Items.Podatek>();
        }

        public void GrafikInit(Data.Items.Podatek p, DB.Model.Kontrahenci knt, string rokMies)
        {
            p.GrafikElement = DeklLoaderExt.GetGrafikElement(ContextApp.DbSession, knt!, rokMies, p.Typ);
        }
    }

    public static class DeklLoaderExt
    {
        public static DB.Model.GrafikElement GetGrafikElement(NHibernate.ISession session, DB.Model.Kontrahenci knt, string rok_mies, Common.Enums.TypDeklaracji typDeklaracji)
        {
            // Matches the client by ID and the exact period string. With no schedule or no element
            // of the requested type, a new empty GrafikElement is returned, so callers never get
            // null.
            var klgr = session.Query<DB.Model.KlientGrafik>()
                .FirstOrDefault(q => q.Kontrahent!.ID == knt.ID && q.Okres == rok_mies);

            if (klgr == null)
                return new DB.Model.GrafikElement();

            var el = klgr.GrafikElements.FirstOrDefault(q => q.TypDeklaracji == typDeklaracji);

            return el ?? new DB.Model.GrafikElement();
        }
    }
}
