/*
 * Creates an operation description record whose text is the item's Kod and whose remarks are its
 * Nazwa, saves it, and on success stores the new record's id in IdFk.
 */
using Fk.Core.Creators;
using Fk.Core.Interfaces;
using InsERT.Moria.Sfera;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using System;

namespace Fk.InsertNexo.Creators
{
    public class OpisKsiegowyNexoCreator : FkCreatorCore<InsertNexoClass, DaneIdKodClass>, ICreatorItem
    {
        public OpisKsiegowyNexoCreator(IProgramFKClass program, IContextApp context) : base(program, context)
        {
        }

        public override bool Create(IAddedObject add_object)
        {
            try
            {
                // Here the cast is inside the try, so an argument of another type also ends in
                // false, with the cast message in Error.
                var item = (DaneIdKodClass)add_object;
                
                using (var point = ProgramFK.Sfera.OpisyOperacjiGospodarczych().Utworz())
                {
                    point.Dane.Tekst = item.Kod;
                    point.Dane.Uwagi = item.Nazwa;
                    // A rejected save leaves IdFk unset and returns false, its errors in Error.
                    if (!point.Zapisz())
                    {
                        throw new Exception(point.WypiszBledy());
                    }

                    IdFk = point.Dane.Id.ToString();
                }

                return true;
            }
            catch (Exception ex)
            {
                // Only the exception message is kept, unlike the ErrorText used when attaching
                // files.
                Error = ex.Message;
                return false;
            }
        }
    }
}
