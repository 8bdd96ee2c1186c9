/*
 * Builds a KontrahentItem from a contractor read off an invoice, hands it to the
 * accounting-program creator chosen for the given program, and stores the ID the program assigns.
 * Failures are thrown as exceptions.
 */
using Fk.Core;
using Fk.Core.Interfaces;
using Meltalix.Data.Items;
using System;

namespace Common.Scan.Workers
{
    public class KntCreatorWorker
    {
        public string Error { get; private set; } = string.Empty;

        public KontrahentItem Kontrahent {get; private set;}

        public void Create(DalreFen.DaneFaktury.Kontrahent knt,Meltalix.Data.Interfaces.IProgramFKClass program, Meltalix.Data.Interfaces.IContextApp context)
        {
            var creator = FK.Core.MainPodmiotCreator.GetPodmiotCreator(program);

            // GetPodmiotCreator returns null for an unsupported program, and the method stops
            // here.
            if (creator == null)
                throw new Exception("Niepoprawny programksięgowy");

            // The acronym falls back to the NIP when the contractor has no code.
            Kontrahent = new KontrahentItem
            {
                Akronim = !string.IsNullOrEmpty(knt.Kod) ? knt.Kod : knt.NIP,
                Email = knt.Email,
                Gmina = knt.Gmina,
                KodPocztowy = knt.KodPocztowy,
                Miejscowosc = knt.Miejscowosc,
                NIP = knt.NIP,
                NrDomu = knt.NrDomu,
                NrLokalu = knt.NrLokalu,
                PESEL = knt.PESEL,
                Poczta = knt.Poczta,
                Powiat = knt.Powiat,
                Telefon = knt.Telefon,
                Ulica = knt.Ulica
            };
            Kontrahent.UstawNazwe(knt.Nazwa);

            // The creator's own error text becomes the exception message. Kontrahent remains set,
            // but its ID is not assigned.
            if (!creator.Create(Kontrahent))
                throw new Exception(creator.Error);

            // IdFk must convert to Int32, or Convert throws.
            Kontrahent.ID = Convert.ToInt32(creator.IdFk);
        }
    }
}
