using Common.CRM.Items;
using DevExpress.Utils;
using DevExpress.XtraReports.UI;
using Meltalix.DB.Model;
using System.Drawing;
using System.Linq;

namespace Common.CRM.View.Reports
{
    /// <summary>
    /// Letters written as a column of text blocks in the report header.
    /// </summary>
    public abstract class ListReportCore : XtraReport
    {
        private readonly ReportHeaderBand naglowek = new ReportHeaderBand();
        private float y;

        protected ListReportCore()
        {
            Bands.Add(naglowek);
        }

        protected void Dodaj(string tekst, float wysokosc = 25f)
        {
            naglowek.Controls.Add(new XRLabel { Text = tekst, LocationFloat = new PointFloat(0f, y), SizeF = new SizeF(650f, wysokosc), Multiline = true });
            y += wysokosc;
        }
    }

    /// <summary>
    /// The protocol of the documents a client handed over to the office.
    /// </summary>
    public class ProtokolPrzekazDokReport : ListReportCore
    {
        public ProtokolPrzekazDokReport(ProtokolPrzekazDokParam param, Kontrahenci biuro)
        {
            Dodaj($"{biuro?.Miejscowosc}, dn. {param.Data:dd.MM.yyyy} r.");
            Dodaj("PROTOKÓŁ PRZEKAZANIA DOKUMENTÓW", 40f);
            Dodaj($"Przekazujący: {param.NazwaFirmy}");
            Dodaj($"Przyjmujący: {biuro?.Nazwa}", 40f);
            int i = 1;
            foreach (var p in param.Pozycje)
            {
                Dodaj($"{i++}. {p.Nazwa}");
            }
            Dodaj(string.Empty, 60f);
            Dodaj("Przekazał: ............................          Przyjął: ............................");
        }
    }

    /// <summary>
    /// Active repentance for a JPK file sent late.
    /// </summary>
    public class CzynnyZalJpkReport : ListReportCore
    {
        public CzynnyZalJpkReport(CzynnyZalJpkItem item)
        {
            Dodaj($"{item.Miejscowosc}, dn. {item.DzienRaportu:dd.MM.yyyy} r.");
            Dodaj($"{item.Klient.Nazwa}\nNIP: {item.Klient.NIP}", 40f);
            Dodaj($"Naczelnik {item.UrzadSkarbowy}", 40f);
            Dodaj("ZAWIADOMIENIE O POPEŁNIENIU CZYNU ZABRONIONEGO (CZYNNY ŻAL)", 40f);
            Dodaj($"Zawiadamiam, że plik JPK_VAT za okres {item.OkresJpk:MM.yyyy} nie został przesłany w terminie. " +
                  "Zaniedbanie wynikło z przeoczenia; plik został przesłany niezwłocznie po jego stwierdzeniu.", 80f);
            Dodaj("............................\npodpis", 40f);
        }
    }
}
