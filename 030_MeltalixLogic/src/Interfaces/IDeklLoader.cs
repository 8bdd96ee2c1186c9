/*
 * Contract for declaration loaders: call Init first, then LoadPodatnikData for declaration data
 * and a period.
 */
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using System;
using System.Collections.Generic;

namespace Meltalix.Logic.Interfaces
{
    public interface IDeklLoader
    {
        void Init(IProgramFKClass program, IContextApp contextApp);
        List<Podatek> LoadPodatnikData(DaneDeklaracji dane_dekl, DateTime okres);
    }
}
