using DevExpress.XtraReports.UI;
using InsERT.Moria.Sfera;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;

namespace Fk.InsertNexo
{
    /// <summary>
    /// Prints nexo sales documents to PDF files.
    /// </summary>
    public class NexoWydruki : WydrukCore, IWydruk
    {
        private InsertNexoClass Nexo => (InsertNexoClass)Program;

        public NexoWydruki(IProgramFKClass program) : base(program)
        {
        }

        /// <summary>
        /// Prints the sales document with the id id_dok of the logged-in company: its number, dates, buyer and
        /// lines. The file is named after nazwa and today's date, so a second print on the same day overwrites it.
        /// </summary>
        public bool Print(string id_dok, string wydruk_id, string dest_path, string nazwa, string filterName)
        {
            try
            {
                int id = Convert.ToInt32(id_dok);
                var dok = Nexo.Sfera.DokumentySprzedazy().Dane.Pierwszy(d => d.Id == id);
                if (dok == null)
                {
                    Error = "Brak dokumentu o ID " + id_dok;
                    return false;
                }

                var linie = new List<string>
                {
                    $"{dok.Konfiguracja?.Nazwa} {dok.NumerWewnetrzny.PelnaSygnatura}",
                    $"Numer obcy: {dok.NumerZewnetrzny}",
                    $"Data wystawienia: {dok.DataWystawienia():dd.MM.yyyy}",
                    $"Data sprzedaży: {dok.DataSprzedazy:dd.MM.yyyy}",
                    $"Nabywca: {dok.Podmiot?.Firma?.Nazwa ?? dok.Podmiot?.NazwaSkrocona} NIP: {dok.Podmiot?.NIP}",
                    string.Empty
                };
                linie.AddRange(dok.Pozycje.Select(p => $"{p.Asortyment?.Nazwa}  {p.Ilosc} {p.Jednostka?.Symbol}  x {p.Cena.NettoPrzedRabatem:N2} = {p.WartoscNetto:N2}"));
                linie.Add(string.Empty);
                linie.Add($"Razem netto: {dok.WartoscNetto:N2} {dok.Waluta?.Symbol}");
                dok.Platnosci.Where(p => p.Odroczona).ToList().ForEach(p => linie.Add($"Termin płatności: {p.Termin:dd.MM.yyyy}"));

                var report = new XtraReport();
                var detail = new DetailBand();
                detail.Controls.Add(new XRLabel { Text = string.Join(Environment.NewLine, linie), Multiline = true, SizeF = new SizeF(650, 20) });
                report.Bands.Add(detail);

                FileInfo f = new FileInfo(Path.Combine(dest_path, $"{nazwa}_{DateTime.Now:ddMMyyyy}.pdf"));
                report.ExportToPdf(f.FullName);
                FileName = f.FullName;
                return true;
            }
            catch (Exception ex)
            {
                Error = "Błąd\n" + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Employee printouts come from payroll, which nexo's accounting does not keep.
        /// </summary>
        public WydrukResult PrintPrac(string wydruk_id, Dictionary<string, WydrukVar> zmienneDyn, IList<object> zaznaczenia)
        {
            return new WydrukResult { Ok = false, Message = "Program nie prowadzi płac, brak wydruków kadrowych" };
        }
    }
}
