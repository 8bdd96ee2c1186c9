using Common.Enums;
using Common.FK.Items;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;
using Meltalix.DB.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using Telrivan.API.Items;

namespace Common.JpkProgram
{
    public partial class JpkProgramClass
    {
        public bool Zaloguj(string user, string pass, IModuleClass modules)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The invoice data saved in the program's own database under this id.
        /// </summary>
        public object GetDocumentById(string id, params string[] p)
        {
            if (int.TryParse(id, out int _id))
            {
                return ContextApp.DbSession.Get<DaneFaktury>(_id);
            }

            return null;
        }

        public T GetKontrahentById<T>(object id) where T : class
        {
            return KontrahenciList.FirstOrDefault(a => a.ID == Convert.ToInt32(id)) as T;
        }

        public IRejestrVat GetRVatByID(string id)
        {
            return null;
        }

        public List<IListaPlacItem> GetListyPlac(int rok, int miesiac, string firma)
        {
            return new List<IListaPlacItem>();
        }

        public PreliminarzItem GetPrzeliminarzItemById(string id)
        {
            return null;
        }

        public bool PreliminarzItemExist(string id)
        {
            return false;
        }

        public List<WydrukDaneClass> GetWydruki(string type, WydrukTyp wydrukTyp)
        {
            return new List<WydrukDaneClass>();
        }

        public List<ZapisKBItem> GetZapisyKBNierozl(string rachunek, TypRejestru typRejestru)
        {
            return new List<ZapisKBItem>();
        }

        public FaktyraMainApiModel LoadSynchroInvoices(string klient_id)
        {
            return new FaktyraMainApiModel();
        }

        public List<RejestrVatItem> SearchInvoiceInFk(DateTime dataOd, DateTime dataDo, string firma, string nip, string nazwaKnt)
        {
            return new List<RejestrVatItem>();
        }
    }
}
