using Common.FK.Items;
using Meltalix.Data.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using Telrivan.API.Items;

namespace Common.MojeBiuro
{
    public partial class MojeBiuroClass
    {
        public bool Zaloguj(string user, string pass, IModuleClass modules)
        {
            throw new NotImplementedException();
        }

        IRejestrVat IProgramFKClass.GetRVatByID(string id) => GetRVatByID<IRejestrVat>(id);

        public T GetKontrahentById<T>(object id) where T : class
        {
            return KontrahenciList.FirstOrDefault(a => a.ID == Convert.ToInt32(id)) as T;
        }

        public List<IListaPlacItem> GetListyPlac(int rok, int miesiac, string firma)
        {
            return new List<IListaPlacItem>();
        }

        public ClientDataModel LoadSynchroData(string klient_id)
        {
            return new ClientDataModel();
        }

        public FaktyraMainApiModel LoadSynchroInvoices(string klient_id)
        {
            return new FaktyraMainApiModel();
        }
    }
}
