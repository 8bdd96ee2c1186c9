/*
 * Turns a VAT register item into a sales document: it looks up the document configuration by the
 * item's definition symbol, the warehouse and contractor by id, and each line's product by symbol,
 * then fills the document, adds a deferred payment and saves it. On a successful save the item
 * gets the document's full signature and id, and ReturnObject and IdFk are set. Any exception,
 * including a rejected save, returns false, with the message in Error and the item marked
 * Niepoprawne.
 */
using Fk.Core.Creators;
using Fk.Core.Interfaces;
using Fk.InsertNexo.Creators;
using InsERT.Mox;
using InsERT.Mox.DataAccess.EntityFramework;
using InsERT.Mox.ObiektyBiznesowe;
using InsERT.Moria.Dokumenty.Logistyka;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Sfera;
using Meltalix.Data.Interfaces;
using Meltalix.Data.ProgramFkItems;
using System.Linq;
using System;

namespace Fk.InsertNexo.Creators
{
    public class FakturaNexoCreator : FakturaFkCreatorCore<InsertNexoClass>, ICreatorItem
    {
        public FakturaNexoCreator(IProgramFKClass program, IContextApp context) : base(program, context)
        {

        }
        public override bool Create(IAddedObject add_object)
        {
            // The cast is outside the try, so an argument of another type throws out of Create
            // instead of returning false.
            var item = (RejestrVatItem)add_object;
            try
            {
                var catalog = ProgramFK.Sfera.Asortymenty();
                var unitOfMeasure = ProgramFK.Sfera.JednostkiMiar();
                var contractors = ProgramFK.Sfera.Podmioty();
                var statusDokumenty = ProgramFK.Sfera.StatusyDokumentow().DaneDomyslne;
                var config_document = ProgramFK.Sfera.Konfiguracje().Dane.Pierwszy(a => a.Symbol == item.DefDokumentu.Symbol);                
                var magazyn = ProgramFK.Sfera.Magazyny().Dane.Pierwszy(m => m.Id == (int)item.Magazyn.Id);

                // The document is disposed when the block ends, whether the save succeeded or an
                // error was thrown.
                using (var invoice = ProgramFK.Sfera.DokumentySprzedazy().Utworz(config_document))
                {
                    invoice.Dane.Magazyn = magazyn;
                    var contractor = contractors.Dane.Pierwszy(p => p.Id == item.Kontrahent.ID);
                    invoice.Dane.Podmiot = contractor;
                    invoice.Dane.StatusDokumentu = statusDokumenty.Sprzedaz_WydanoWykonano;
                    // TerminRealizacji, DataSprzedazy and DataWprowadzenia all take the single
                    // operation date.
                    invoice.Dane.TerminRealizacji = item.DataOperacji.Value;
                    invoice.Dane.DataSprzedazy = item.DataOperacji.Value;
                    invoice.Dane.DataWprowadzenia = item.DataOperacji.Value;

                    foreach (var i in item.Pozycje)
                    {
                        // Products are matched by comparing their Symbol with NazwaTowaruUslugi;
                        // First throws when nothing matches, which abandons the whole document and
                        // returns false.
                        var product = catalog.Dane.Wszystkie().Where(t => t.Symbol == i.NazwaTowaruUslugi).First();
                        var pos = invoice.Pozycje.Dodaj(product, i.Ilosc, product.JednostkaSprzedazy);
                        pos.Cena.NettoPrzedRabatem = i.Netto;
                    }
                    invoice.Platnosci.DodajPlatnoscOdroczona(item.Termin.Value);

                    if (invoice.Zapisz())
                    {
                        item.StatusDodania = Common.Enums.StatusDodaniarejestruVAT.Poprawne;
                        item.NumerDokumentu = invoice.Dane.NumerWewnetrzny.PelnaSygnatura;
                        item.ID = invoice.Dane.Id;
                        ReturnObject = item;
                        IdFk = invoice.Dane.Id.ToString();
                    }
                    else
                    {
                        // The WypiszBledy text becomes the exception message, so it ends up in
                        // Error through the catch below.
                        throw new Exception(invoice.WypiszBledy());
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                this.Error = ex.Message;
                item.StatusDodania = Common.Enums.StatusDodaniarejestruVAT.Niepoprawne;
                return false;
            }
        }
    }
}
