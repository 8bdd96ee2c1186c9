using Fk.Core.Creators;
using Fk.Core.Interfaces;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.DB.Model;
using System;

namespace Common.JpkProgram.Creators
{
    /// <summary>
    /// Saves a contractor of the client into the program's own database (KontrahentKlienta).
    /// </summary>
    public class PodmiotJpkMeltalixCreator : PodmiotFkCreatorCore<JpkProgramClass>, IPodmiotCreatorItem
    {
        public PodmiotJpkMeltalixCreator(IProgramFKClass program) : base(program, ((ProgramFkBase)program).ContextApp)
        {
        }

        public override bool Create(IAddedObject add_object)
        {
            var knt = (KontrahentItem)add_object;
            try
            {
                var k = new KontrahentKlienta()
                {
                    Kod = knt.Akronim,
                    Nazwa = knt.Nazwa,
                    NIP = knt.NIP,
                    Ulica = knt.Ulica,
                    NrDomu = knt.NrDomu,
                    NrLokalu = knt.NrLokalu,
                    KodPocztowy = knt.KodPocztowy,
                    Miejscowosc = knt.Miejscowosc,
                    Poczta = knt.Poczta
                };
                using (var tx = context.DbSession.BeginTransaction())
                {
                    context.DbSession.Save(k);
                    tx.Commit();
                }
                knt.ID = k.ID;
                IdFk = k.ID.ToString();
                ReturnObject = knt;
                AddToList(knt);
                return true;
            }
            catch (Exception ex)
            {
                Error = ErrorText(ex);
            }
            return false;
        }
    }
}
