using Meltalix.Data.Interfaces;
using System;
using System.Collections.Generic;

namespace Meltalix.Logic.Core
{
    /// <summary>
    /// Declaration loader that keeps the program as IProgramFKClass, for loaders whose program
    /// class is only known by a cast (the generic DeklLoaderCore&lt;T&gt; types it instead).
    /// </summary>
    public class DeklLoaderCore : Interfaces.IDeklLoader
    {
        protected IProgramFKClass program;
        protected IContextApp ContextApp { get; private set; }

        public DeklLoaderCore(IProgramFKClass program, IContextApp contextApp)
        {
            Init(program, contextApp);
        }

        public void Init(IProgramFKClass program, IContextApp contextApp)
        {
            this.program = program;
            ContextApp = contextApp;
        }

        public virtual List<Data.Items.Podatek> LoadPodatnikData(Data.Items.DaneDeklaracji dane_dekl, DateTime okres)
        {
            return new List<Data.Items.Podatek>();
        }

        public void GrafikInit(Data.Items.Podatek p, DB.Model.Kontrahenci knt, string rokMies)
        {
            p.GrafikElement = DeklLoaderExt.GetGrafikElement(ContextApp.DbSession, knt, rokMies, p.Typ);
        }
    }
}
