/*
 * Creator base for contractor items that fills in bank and ledger account data. GetNumeryKontBnk
 * looks up a tax id through RejestrWLApi and returns its account numbers. SetKontaBankowe reads
 * default account numbers from a contractor's stored JSON config and matches them against the
 * program's account list. AddToList appends to the program's contractor list.
 */
using DalreFen.ExtApi;
using Common.Functions.Web;
using Meltalix.App;
using Meltalix.Data;
using Meltalix.Data.Items;
using System.Collections.Generic;
using System.Linq;
using Meltalix.Data.Interfaces;
using Meltalix.DB.Model;
using Common.Functions;

namespace Fk.Core.Creators
{
    public class PodmiotFkCreatorCore<T> : FkCreatorCore<T, KontrahentItem> where T : IProgramFKClass
    {

        public PodmiotFkCreatorCore(IProgramFKClass program, IContextApp context) : base(program, context)
        {

        }

        protected List<string> GetNumeryKontBnk(string nip)
        {
            try
            {
                var data = new RejestrWLApi().SerachNipData(nip);
                // Result blocks until the lookup finishes. A failed lookup or a missing subject
                // lands in the catch, so callers get an empty list instead of an exception.
                return data.Result.Subject.AccountNumbers;
            }
            catch 
            {
                return new List<string>();
            }
        }
        protected void SetKontaBankowe(KontrahentItem k)
        {
            // Default settings come from the contractor record whose PritenoLogin matches the
            // program name; if no such record exists, this throws on the next line.
            var defaultKntProgramFK = context.DbSession.Query<Kontrahenci>().Where(a => a.PritenoLogin == ProgramFK.Firma.NazwaProgramFK).FirstOrDefault();
            KntDefaultConfigItem defaultConfig = defaultKntProgramFK.KntSettingJSON.JsonToObject<KntDefaultConfigItem>(true);
            // Only PL and EU codes set accounts, and any other code leaves KontoPrzych and
            // KontoRoz unchanged. A configured number that is absent from KontaList sets the field
            // to null.
            if (k.IsoCode == "PL")
            {
                k.KontoPrzych = ProgramFK.KontaList.FirstOrDefault(a => a.Numer == defaultConfig.KontoPL.KontoPrzychod);
                k.KontoRoz = ProgramFK.KontaList.FirstOrDefault(a => a.Numer == defaultConfig.KontoPL.KontoRozchod);
            }
            else if (k.IsIsoUE())
            {
                k.KontoPrzych = ProgramFK.KontaList.FirstOrDefault(a => a.Numer == defaultConfig.KontoEU.KontoPrzychod);
                k.KontoRoz = ProgramFK.KontaList.FirstOrDefault(a => a.Numer == defaultConfig.KontoEU.KontoRozchod);
            }
        }

        protected void AddToList(IKontrahentItem item)
        {
            Program.KontrahenciList.Add(item);
        }
        /// <summary>
        /// Empty here, so updating bank accounts does nothing unless a subclass overrides it.
        /// </summary>
        public virtual void UpdateKontaBankowe(IKontrahentItem knt, params string[] konta)
        {

        }
    }
}
