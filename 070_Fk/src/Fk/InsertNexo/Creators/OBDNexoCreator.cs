/*
 * Attaches a file to an existing VAT register entry. The entry is found by the item's RvatId
 * converted to int, and a new attachment is loaded from FilePath, linked to that entry and saved.
 * A missing entry, a conversion that throws or a rejected save all end in false, with ErrorText of
 * the exception in Error.
 */
using Fk.Core.Interfaces;
using Fk.Core.Creators;
using InsERT.Mox;
using InsERT.Mox.ObiektyBiznesowe;
using InsERT.Moria.BibliotekaZalacznikow;
using InsERT.Moria.Dokumenty.Logistyka;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Sfera;
using Meltalix.Data.Interfaces;
using System;
using InsERT.Mox.Core;
using InsERT.Mox.DataAccess.EntityFramework;
using Meltalix.Data.Items;
using System.Linq;

namespace Fk.InsertNexo.Creators
{
    public class OBDNexoCreator : OBDFkCreatorCore<InsertNexoClass>, ICreatorItem
    {
        public OBDNexoCreator(IProgramFKClass program, IContextApp context) : base(program, context)
        {

        }
        public override bool Create(IAddedObject add_object)
        {
            // As with the invoice creator, the cast is outside the try, so a wrong argument type
            // escapes as an exception.
            var item = (OBDItem)add_object;
            try
            {
                var library = ProgramFK.Sfera.BibliotekaZalacznikow();
                var rvatRepo = ProgramFK.Sfera.ZapisyWEwidencjiVAT();
                var rvatId = Convert.ToInt32(item.RvatId);
                // FirstOrDefault gives null instead of throwing when no entry matches, which lets
                // the branch below report a specific message.
                var document = rvatRepo.Dane.Wszystkie().FirstOrDefault(a => a.Id == rvatId);

                // When no entry has this id, nothing is attached and the failure is reported
                // through Error.
                if (document != null)
                {

                    using (var attachment = library.Utworz())
                    {
                        // The file contents and the link to the entry are both set before Zapisz,
                        // whose failure text becomes the exception message.
                        attachment.Wczytaj(item.FilePath);
                        attachment.DodajPowiazanie(document);
                        if (!attachment.Zapisz())
                        {
                            throw new Exception(attachment.WypiszBledy());
                        }
                    }
                }
                else
                {
                    throw new Exception("No VAT register entry with id " + rvatId + ".");
                }
                return true;
            }
            catch (Exception ex)
            {
                this.Error = this.ErrorText(ex);
                return false;
            }
        }
    }
}
