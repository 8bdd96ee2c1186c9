using Meltalix.Business;
using Platnik.DB.Entities;
using Platnik.DB.Items;
using System;
using System.Collections.Generic;
using System.Linq;
using Zeus.Analizer.Items;
using Zeus.Analizer.Params;
using Zeus.Utils;

namespace Zeus.Analizer.Params
{
    /// <summary>
    /// The month reported and the payers whose registrations are read.
    /// </summary>
    public class ZgloszeniaDlaKodowParams
    {
        public DateTime DataRaportu { get; set; }
        public List<PlatnikItem> Platnicy { get; set; } = new List<PlatnikItem>();
    }
}

namespace Zeus.Analizer.Items
{
    /// <summary>
    /// One registration of an insured person: the payer, the insurance title code and its start.
    /// </summary>
    public class ZgloszeniaDlaKodowItem
    {
        public string PlatnikNazwa { get; set; } = string.Empty;
        public string KodZgloszenia { get; set; } = string.Empty;
        public DateTime DataOd { get; set; }
    }
}

namespace Zeus.Analizer
{
    /// <summary>
    /// Lists the ZUA registrations in Płatnik's database that start in the reported month, for the
    /// given payers, ordered by payer and code.
    /// </summary>
    public class ZgloszeniaDlaKodowAnalizer
    {
        private PlatnikClass platnikClass;
        private ContextApp context;

        public List<ZgloszeniaDlaKodowItem> Items { get; private set; } = new List<ZgloszeniaDlaKodowItem>();

        public void Init(PlatnikClass platnikClass, ContextApp context)
        {
            this.platnikClass = platnikClass;
            this.context = context;
        }

        public void DoAnalize(ZgloszeniaDlaKodowParams p)
        {
            var od = new DateTime(p.DataRaportu.Year, p.DataRaportu.Month, 1);
            var d = od.AddMonths(1);
            var ids = p.Platnicy.Select(x => x.PlatnikId).ToList();
            Items = platnikClass.Session.Query<Zua>()
                .Where(x => ids.Contains(x.Platnik.ID) && x.DataOd >= od && x.DataOd < d)
                .Select(x => new { x.Platnik.NAZWASKR, x.KodTytulu, x.DataOd }).ToList()
                .OrderBy(x => x.NAZWASKR).ThenBy(x => x.KodTytulu)
                .Select(x => new ZgloszeniaDlaKodowItem() { PlatnikNazwa = x.NAZWASKR, KodZgloszenia = x.KodTytulu, DataOd = x.DataOd })
                .ToList();
        }
    }
}
