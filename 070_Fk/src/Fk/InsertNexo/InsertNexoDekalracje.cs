using Common.Enums;
using InsERT.Moria.Sfera;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using System;
using System.Linq;

namespace Fk.InsertNexo
{
    /// <summary>
    /// Which returns of a client nexo holds for a period, one DeklStatus per return type.
    /// </summary>
    public class InsertNexoDekalracje : DeklaracjaCore, IDekalracjeFK
    {
        public InsertNexoDekalracje(IProgramFKClass program) : base(program)
        {
        }

        private InsertNexoClass Nexo => (InsertNexoClass)program;

        /// <summary>
        /// A return counts when its whole period lies inside [start, stop]; the names are nexo's form names, as
        /// InsertNexoDeklLoader reads them. Only the returns nexo keeps get a flag; the others keep theirs.
        /// </summary>
        public void LoadDeklaracje(DateTime start, DateTime stop, string klient)
        {
            if (Nexo.LOGIN_FIRM != klient && !Nexo.ZmienFirme(new ZmienFirmeParam(klient)))
                return;
            try
            {
                var deklaracje = Nexo.Sfera.Deklaracje().Dane.Wszystkie(d => d.Okres.DataPoczatkowa >= start && d.Okres.DataKoncowa <= stop).Select(d => d.Nazwa).ToList();
                Vat7.Flag = deklaracje.Contains("V7M") ? BoolDeklFlag.Tak : BoolDeklFlag.Nie;
                JpkV7.Flag = Vat7.Flag;
                Pit5.Flag = deklaracje.Contains("Zaliczka miesięczna PIT") ? BoolDeklFlag.Tak : BoolDeklFlag.Nie;
                Pit5L.Flag = deklaracje.Contains("Zaliczka miesięczna liniowa PIT") ? BoolDeklFlag.Tak : BoolDeklFlag.Nie;
                Vat9M.Flag = deklaracje.Contains("VAT-9M") ? BoolDeklFlag.Tak : BoolDeklFlag.Nie;
                Pit4.Flag = deklaracje.Contains("Rozliczenia tytułem PIT-4R") ? BoolDeklFlag.Tak : BoolDeklFlag.Nie;
                ZusDRA.Flag = Nexo.Sfera.DeklaracjeZUS().Dane.Wszystkie(d => d.Miesiac >= start && d.Miesiac <= stop).Any() ? BoolDeklFlag.Tak : BoolDeklFlag.Nie;
            }
            catch
            {
            }
        }
    }
}
