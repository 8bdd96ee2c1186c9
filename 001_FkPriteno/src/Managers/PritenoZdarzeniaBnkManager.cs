/*
 * Matches and settles Priteno bank events (BnkZdarzenia) against bank records (ZapisyKB) for a
 * contractor. The Get methods read unsettled events and records, and the Find methods pick likely
 * matches by document number and amount. The Rozlicz methods then open the event and record COM
 * objects in an ADO session, assign the contractor to the records and save. RozliczZapisKBByRvat
 * also reads back the event's settlement status afterwards.
 */
using CDNBase;
using CDNHeal;
using Meltalix.Data;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.DB;
using OP_KASBOLib;
using Priteno;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Fk.Priteno.Managers
{
    public class PritenoZdarzeniaBnkManager : ZdarzeniaBnkManagerCore
    {
        public override List<ZdarzenieBnkItem> GetZdarzeniaNierozlByPodmiot(int podmiotId)
        {
            // Rows are filtered on BZd_Rozliczono = 1, the code CheckStatusRozl maps to
            // NieRozliczony.
            var sql = string.Format("SELECT * FROM [CDN].[BnkZdarzenia] where BZd_Rozliczono=1 and " +
                                    "BZd_PodmiotID={0}", podmiotId);
            // A null table, meaning the query failed or returned nothing, gives an empty list.
            var dt = PritenoExt.GetPritenoValueTable((PritenoClass)ProgramFk, sql);

            if (dt == null) return new List<ZdarzenieBnkItem>();

            var list = new List<ZdarzenieBnkItem>();

            foreach (DataRow r in dt.Rows)
            {
                var zdarzenieBnk = new ZdarzenieBnkItem
                {
                    CzesciowoRozliczone = r["BZd_Rozliczono2"].ToString() == "2",
                    DataDokumentu = Convert.ToDateTime(r["BZd_DataDok"]),
                    DataRealizacji = Convert.ToDateTime(r["BZd_DataReal"]),
                    Kwota = Convert.ToDecimal(r["BZd_Kwota"]),
                    KwotaRozliczona = Convert.ToDecimal(r["BZd_KwotaRoz"]),
                    NrDokumentu = r["BZd_NumerPelny"].ToString(),
                    Id = Convert.ToInt32(r["BZd_BZdID"])
                };
                list.Add(zdarzenieBnk);
            }
            return list;
        }

        public override List<ZapisKBItem> GetZapisyKBNierozlByPodmiot(int podmiotId, Common.Enums.TypRejestru typRejestru)
        {
            return ProgramFk.GetZapisyKBNierozlByKnt(podmiotId.ToString(), typRejestru);
        }

        public override List<ZapisKBItem> GetZapisyKBNierozlByEmptyPodmiot(Common.Enums.TypRejestru typRejestru)
        {
            return ProgramFk.GetZapisyKBNierozlByKnt("1", typRejestru);
        }

        /// <summary>
        /// Picks events whose document number appears in the record's description. An empty
        /// NrDokumentu matches every description, because Contains("") is true.
        /// </summary>
        public List<ZdarzenieBnkItem> FindBestZdarzenieBnk(List<ZdarzenieBnkItem> list, ZapisKBItem z)
        {
            var selList = new List<ZdarzenieBnkItem>();

            foreach (var zdarz in list)
            {
                if (z.Opis.Contains(zdarz.NrDokumentu))
                {
                    selList.Add(zdarz);
                }
            }

            // Fallback used only when nothing matched by number: a single candidate event with
            // exactly the record's amount is taken as the match.
            if (selList.Count == 0 && list.Count == 1 && list[0].Kwota == z.Kwota)
            {
                selList.Add(list[0]);
            }
            return selList;
        }

        /// <summary>
        /// Scores records with the same amount: 100 when the trimmed description equals nrDok, and
        /// 60 when it contains nrDok. An exact match also contains nrDok, so it is added twice,
        /// with 100 and with 60.
        /// </summary>
        public override List<BestZapisKBItem> FindBestZapisKB(List<ZapisKBItem> list, string nrDok, decimal kwota)
        {
            var selZapisList = new List<BestZapisKBItem>();

            foreach (var z in list)
            {
                if (z.Kwota == kwota)
                {
                    if (z.Opis.Trim().Equals(nrDok))                 
                        selZapisList.Add(new BestZapisKBItem(z, 100));
 
                    if (z.Opis.Contains(nrDok))
                        selZapisList.Add(new BestZapisKBItem(z, 60));
                }
            }

            // With no scored match, a list holding exactly one record of equal amount gives that
            // record a score of 30.
            if (selZapisList.Count == 0 && list.Count == 1 && list[0].Kwota == kwota)
            {
                selZapisList.Add(new BestZapisKBItem(list[0], 30));
            }
            return selZapisList;
        }

        public override void RozliczZapisKB(IRozliczZapisKBParam param)
        {
            // Uses the caller's session when one is given, otherwise the program's shared Sesja.
            var session = param.Session == null ? ((PritenoClass)ProgramFk).Sesja : (IAdoSession)param.Session;

            // The event ID comes either from the VAT register entry or straight from the
            // parameters, depending on FromRvat.
            var id = param.FromRvat ? ProgramFk.GetZdarzenieFromRvat(param.IdRvat).Id : param.IdZdarzenieBnk;

            var z = (IZdarzenieKB)session.CreateObject("CDN.ZdarzeniaKB", string.Format("BZd_BZdID='{0}'", id));

            // UstawPodmiot saves the session itself, so the contractor change is stored even if
            // the settlement step below throws.
            UstawPodmiot(param.PodmiotId, new List<int> { param.ZapisKbId }, session);

            RozliczZapisKBOne(session, z, param.ZapisKbId);

            session.Save();
        }

        public override RozliczZapisKBByRvatResult RozliczZapisKBByRvat(IRozliczZapisKBParam param,
        int rvatId, params int[] ids)
        {
            var items = new List<ZdarzenieBnkItem>();

            var item = ProgramFk.GetZdarzenieFromRvat(rvatId);

            // Unlike RozliczZapisKB, this method opens a new ADO session when none is passed, not
            // the shared Sesja.
            var session = param.Session == null ? ((PritenoClass)ProgramFk)
            .CreateAdoSession() : (IAdoSession)param.Session;

            var zdarzenieBnkId = item.Id;

            items.Add(item);

            var zdarzenieKb = (IZdarzenieKB)session.CreateObject("CDN.ZdarzeniaKB",
            string.Format("BZd_BZdID='{0}'", zdarzenieBnkId));

            // The contractor comes from the event found for the register entry, not from
            // param.PodmiotId.
            UstawPodmiot(item.PodmiotId, ids.ToList(), session);
            
            // Every record ID is settled against the same event object, and everything is saved
            // once afterwards.
            foreach (var itemId in ids)
                RozliczZapisKBOne(session, zdarzenieKb, itemId);

            session.Save();

            // Items always holds exactly the one event found for rvatId. The status is read back
            // after the save.
            return new RozliczZapisKBByRvatResult
            {
                Items = items,
                StautsRozl = CheckStatusRozl(session, zdarzenieBnkId)
            };
        }

        /// <summary>
        /// Adds one new settlement to the event and links the record to it. It does not save; each
        /// caller saves after it.
        /// </summary>
        private void RozliczZapisKBOne(IAdoSession session, IZdarzenieKB zdarzenieKb, int zapisId)
        {
            var rozliczenieKb = (IRozliczenieKB)zdarzenieKb.RozliczeniaKB.AddNew(null);

            var z = (IZapisKB)session.CreateObject("CDN.ZapisyKB",
                string.Format("BZp_BZpID='{0}'", zapisId));

            rozliczenieKb.UstawDokumentyKB((IDokumentKB)z, (IDokumentKB)zdarzenieKb, 1);
        }

        /// <summary>
        /// A null podmiotId leaves the records unchanged and skips the save. The contractor lookup
        /// filters on Knt_Nieaktywny = '0'.
        /// </summary>
        private void UstawPodmiot(object podmiotId, List<int> zapisyId, IAdoSession session)
        {
            if (podmiotId == null) return;

            var knt = (IKontrahent)session.CreateObject("CDN.Kontrahenci",
                string.Format("Knt_KntId='{0}' and Knt_Nieaktywny='0'", podmiotId));

            foreach (var zapisId in zapisyId)
            {
                var z = (IZapisKB)session.CreateObject("CDN.ZapisyKB",
                    string.Format("BZp_BZpID='{0}'", zapisId));
                z.Podmiot = (IPodmiot)knt;
            }

            session.Save();
        }

        /// <summary>
        /// Maps the event's Rozliczono code: 1 gives NieRozliczony, 2 gives Rozliczone, and any
        /// other value gives CzesciowoRozliczone. If the event can't be loaded or read, the result
        /// is NieRozliczony.
        /// </summary>
        private StatusRozliczeniaKB CheckStatusRozl(IAdoSession session, int zdarzenieId)
        {
            try
            {
                var z = (IZdarzenieKB)session.CreateObject("CDN.ZdarzeniaKB",
                    string.Format("BZd_BZdID='{0}'", zdarzenieId));
                switch (z.Rozliczono)
                {
                    case 1:
                        return StatusRozliczeniaKB.NieRozliczony;
                    case 2:
                        return StatusRozliczeniaKB.Rozliczone;
                    default:
                        return StatusRozliczeniaKB.CzesciowoRozliczone;
                }
            }
            catch
            {
                return StatusRozliczeniaKB.NieRozliczony;
            }
        }
    }
}
