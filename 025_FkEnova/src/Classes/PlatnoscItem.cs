/*
 * Describes one payment to attach to a VAT register entry. Setting TerminDni or Kwota also changes
 * another property, so the order of assignments matters.
 */
using Common.FK.Items;
using System;

namespace Fk.Enova.Classes
{
    public class PlatnoscItem
    {
        public PlatnoscRodzaj Rodzaj { get; set; }
        public DaneClass SposobZaplaty { get; set; }
        public DaneClass EwidencjaSP { get; set; }

        int termin_dni;
        public int TerminDni
        {
            get { return termin_dni; }
            // Days are added to whatever Termin holds now: with Termin at day D, setting 14 gives
            // D+14 and setting 14 again gives D+28. A later Termin assignment overwrites the
            // shift.
            set
            {
                termin_dni = value;
                Termin = Termin.AddDays(termin_dni);
            }
        }
        public DateTime Termin { get; set; }

        decimal kwota, do_rozliczenia;
            
        public decimal Kwota
        {
            get { return kwota; }
            // Each Kwota assignment resets DoRozliczenia to the full amount, so any DoRozliczenia
            // set earlier is lost.
            set { kwota = value; 
                DoRozliczenia= kwota; }
        }

        public decimal DoRozliczenia
        {
            get { return do_rozliczenia; }
            set { do_rozliczenia = value; }
        }

    }
}
