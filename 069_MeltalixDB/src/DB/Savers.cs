using Common.Enums;
using Meltalix.DB.Model;
using NHibernate;
using System;

namespace Meltalix.DB
{
    /// <summary>
    /// Rows that many screens and workers add through the caller's session.
    /// </summary>
    public static class Savers
    {
        /// <summary>
        /// Queues a client's document. With an empty xml the document waits for OCR (ZapisanoXml
        /// false); a given xml counts as already recognised. A document delegated to EVA starts as a
        /// new scan (NewScan), which EVA sends to its service. dataSkanowania defaults to now.
        /// </summary>
        public static DaneFaktury AddDaneFaktury(ISession session, Kontrahenci kontrahent, string pdfName, string xml, decimal recognizeQuality, bool isSale, DaneFakturyType type, Users osobaSkanujaca, DateTime? dataSkanowania = null)
        {
            var df = new DaneFaktury
            {
                Kontrahent = kontrahent,
                PdfName = pdfName,
                Xml = xml,
                ZapisanoXml = !string.IsNullOrEmpty(xml),
                RecognizeQuality = recognizeQuality,
                TypeDoc = isSale ? TypRejestruView.Sprzedaz : TypRejestruView.Zakup,
                DaneFakturyType = type,
                Status = type == DaneFakturyType.Delegated ? DaneFakturyStatus.NewScan : DaneFakturyStatus.New,
                PrzetworzonoPlik = false,
                OsobaSkanujaca = osobaSkanujaca,
                DataSkanowania = dataSkanowania ?? DateTime.Now
            };
            using (var tx = session.BeginTransaction())
            {
                session.Save(df);
                tx.Commit();
            }
            return df;
        }

        /// <summary>
        /// As above, for a document taken from a mailbox (skrzynka, with the message's id in the service note) or
        /// scanned (skrzynka empty); local marks a file kept in the client's local folder.
        /// </summary>
        public static DaneFaktury AddDaneFaktury(ISession session, Kontrahenci kontrahent, string pdfName, string xml, decimal recognizeQuality, bool isSale, DaneFakturyType type, Users osobaSkanujaca, DateTime? dataSkanowania, string skrzynka, uint? idWiadomosci, bool local)
        {
            var df = AddDaneFaktury(session, kontrahent, pdfName, xml, recognizeQuality, isSale, type, osobaSkanujaca, dataSkanowania);
            df.Local = local;
            if (!string.IsNullOrEmpty(skrzynka))
            {
                df.NotatkaSerwisowa = $"E-mail {skrzynka} ({idWiadomosci})";
            }
            using (var tx = session.BeginTransaction())
            {
                session.Update(df);
                tx.Commit();
            }
            return df;
        }

        /// <summary>
        /// Registers a file already stored in the client's folder; idWeb is its id on the service it came from.
        /// </summary>
        public static PlikiKontrahenta AddPlikKontrahenta(ISession session, Users user, string path, string nazwa, Kontrahenci kontrahent, RodzajPlikuKnt rodzaj, string notatka, string opis, string idWeb)
        {
            var plik = new PlikiKontrahenta
            {
                Kontrahent = kontrahent,
                SciezkaPliku = path,
                Nazwa = nazwa,
                Rodzaj = rodzaj,
                Notatka = notatka,
                Opis = opis,
                IdWeb = idWeb,
                Dodal = user
            };
            using (var tx = session.BeginTransaction())
            {
                session.Save(plik);
                tx.Commit();
            }
            return plik;
        }
    }
}
