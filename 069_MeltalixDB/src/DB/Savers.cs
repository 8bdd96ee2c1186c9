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
        /// false); a given xml counts as already recognised. dataSkanowania defaults to now.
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
    }
}
