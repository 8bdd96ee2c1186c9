using Common.ApiServices.CrbrItems;
using System;
using System.Collections.Generic;

namespace Lordaza.Logic.Krs
{
    public class AktywaPasywaBilansuDokument : KrsFileCore
    {
        public override String Nazwa => "Aktywa i pasywa bilansu";

        public AktywaPasywaBilansuDokument() : base("Aktywa i pasywa bilansu.docx", TypPodmiotu.Spolka)
        {

        }

        /// <summary>
        /// The udzialowiec1–4 keys are always added, each starting as an empty string, so the
        /// template placeholders get cleared.
        /// </summary>
        protected override void InitParams( Dictionary<string, object> vars, ref DateTime dataKrs)
        {
            base.InitParams( vars, ref dataKrs);
            // The owners come from the CRBR data given to Init, as in the other company documents;
            // CRBR data without a list leaves all four slots empty.
            var list = crbrRoot.InformacjeOSpolkachIBeneficjentach ?? new List<InformacjeOSpolkachIBeneficjentach>();
            SchemaHelper.GenerateAktywaPasywaBilansu(this, vars,out dataKrs);


            for(int i = 1; i <= 4; i++)
            {
                // Add throws if the shared dictionary already has these keys.
                vars.Add($"udzialowiec{i}", "");
            }

            int pos = 0;
            foreach (var item in list)
            {
                foreach (var k in item.ListaBeneficjentow)
                {
                    // At most four owners are listed. Breaking here leaves only the inner loop.
                    if (pos >= 4)
                        break;
                    vars[$"udzialowiec{pos + 1}"]= $"{k.ImiePierwsze} {k.Nazwisko}";

                    pos++;
                }
            }
        }
    }
}
