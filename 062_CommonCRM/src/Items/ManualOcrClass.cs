/*
 * Holds one client's OCR document counts for display and renders each count as a labelled Polish
 * text. The path generator is built once from the client passed to the constructor. Assigning
 * another Kontrahent later leaves ClientPaths tied to the original client.
 */
using Meltalix.DB;
using Meltalix.DB.Model;
using Meltalix.Business;
using Meltalix.Logic;
using Meltalix.Lang;

namespace Common.CRM.Items
{
    public class ManualOcrClass
    {
        public Kontrahenci Kontrahent { get; set; }

        public int IloscDok { get; set; }
        public int WKolejce { get; set; }
        public int DoWprowadzenia { get; set; }

        public Meltalix.Logic.ClientMainPathGenerator ClientPaths { get; private set; }

        public int Errors { get; set; }

        public ManualOcrClass(Meltalix.DB.Model.Kontrahenci kontrahent)
        {
            this.Kontrahent = kontrahent;
            ClientPaths = new ClientMainPathGenerator(kontrahent);
        }

        public string IloscDokString
        {
            get
            {
                return string.Format("Ilośc dokumentów OCR: {0}", IloscDok);
            }
        }

        public string DoWprowadzeniaString
        {
            get
            {
                return string.Format("Do wprowadzenia: {0}", DoWprowadzenia);
            }
        }

        public string WKolejceString
        {
            get
            {
                return string.Format("W kolejce: {0}", WKolejce);
            }
        }

        public string ErrorsString
        {
            get
            {
                return string.Format("Błędy {0}", Errors);
            }
        }

        /// <summary>
        /// Returns "OCR" only while the client's Zczytuje flag is set. A null client or a cleared
        /// flag gives an empty string.
        /// </summary>
        public string OCRStatus
        {
            get
            {
                if (Kontrahent == null)
                {
                    return string.Empty;
                }

                if (Kontrahent.Zczytuje)
                    return "OCR";

                return string.Empty;
            }
        }
    }
}
