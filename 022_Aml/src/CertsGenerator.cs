/*
 * Issues numbered certificates: Generate opens a database transaction, asks GetCertNumer for the
 * next number and index, has GeneratePDF render a report over a type-specific background image,
 * then saves a Certyfikat record and commits before opening the PDF bytes. Numbering runs per type
 * and per calendar year, so GetCertNumer must query the same session that later saves the record.
 */
using System;
using Meltalix.Business;
using System.IO;
using Meltalix.App;
using System.Drawing;
using System.Linq;
using Meltalix.DB.Model;
using DevExpress.XtraPrinting.Drawing;
using Common.Enums;
using Common.Functions;

namespace Aml
{
    public class CertsGenerator
    {
        private readonly ContextApp context;

        public CertsGenerator(ContextApp context)
        {
            this.context = context;
        }

        public void Generate(string imie_nazwisko, RepositoryType typ)
        {
            using (var tr = context.DbSession.BeginTransaction())
            {
                int nr_ind;
                // Computed inside the transaction so the lookup of the highest index and the
                // insert use the same session.
                var nr_cert = GetCertNumer(typ, out nr_ind);

                // One timestamp feeds both the PDF and the saved record so their dates match.
                var data_utw = DateTime.Now;
                var stream = GeneratePDF(imie_nazwisko, typ, nr_cert, data_utw);


                Certyfikat cert = new Certyfikat
                {
                    DataUtworzenia = data_utw,
                    ImieNazwisko = imie_nazwisko,
                    Utworzyl = context.LoginUser.Name,
                    Typ = typ,
                    Numer = nr_cert,
                    Indeks = nr_ind
                };
                context.DbSession.Save(cert);
                tr.Commit();
                // Runs only after Commit, so the record is already stored if opening the file
                // throws; ToArray copies the whole buffer, so the stream needs no rewind after
                // export.
                Common.Functions.FileHelper.OpenFromByte(stream.ToArray());
            }
        }

        public string GetCertNumer(RepositoryType typ, out int i)
        {
            i = 0;
            var certyfikaty = context.DbSession.Query<Certyfikat>().Where(q => q.DataUtworzenia.Year == DateTime.Today.Year && q.Typ == typ && q.Indeks != null).ToList();

            if (certyfikaty.Count > 0)
            {
                // Example: RODO certificates of this year with Indeks 3 and 7 give i = 8 and the
                // number "RODO/8/<current year>"; with none, i becomes 1.
                i = certyfikaty.Max(q => q.Indeks.Value);
            }
            i = i + 1;

            // Any type other than GIIF is labelled RODO.
            string t = typ == RepositoryType.GIIF ? "GIIF" : "RODO";
            return string.Format("{0}/{1}/{2}", t, i, DateTime.Today.Year);
        }

        public MemoryStream GeneratePDF(string pImieNazwisko, RepositoryType typ, string nr_cert, DateTime data_utw)
        {
            Image template = null;
            switch (typ)
            {
                case RepositoryType.GIIF:
                    template = Image.FromFile(Path.Combine(MobConstants.START_APP_PATH, "AmlDocs", "giifBG.jpg"));
                    break;
                case RepositoryType.RODO:
                    template = Image.FromFile(Path.Combine(MobConstants.START_APP_PATH, "AmlDocs", "rodoBG.jpg"));
                    break;
            }

            Reports.CertyfikatReport report = new Reports.CertyfikatReport(context, nr_cert, pImieNazwisko, data_utw);

            report.Watermark.ImageSource = new ImageSource((DevExpress.Drawing.DXImage)template);
            // Stretch fits the background image to the whole page.
            report.Watermark.ImageViewMode = DevExpress.XtraPrinting.Drawing.ImageViewMode.Stretch;
            MemoryStream stream = new MemoryStream();
            report.ExportToPdf(stream);
            return stream;
        }
    }
}
