/*
 * Defines the FundacjaStowarzyszenie document built from the embedded "Informacja dodatkowa.docx"
 * template.
 */
using System;
using System.Collections.Generic;

namespace Lordaza.Logic.Krs
{
    public class InformacjaDodatkowaFiSDokument : KrsFileCore
    {
        public override String Nazwa => "Informacja dodatkowa";

        public InformacjaDodatkowaFiSDokument() : base("Informacja dodatkowa.docx", TypPodmiotu.FundacjaStowarzyszenie)
        {

        }

        protected override void InitParams( Dictionary<string, object> vars, ref DateTime dataKrs)
        {
            base.InitParams( vars, ref dataKrs);
            
            // GenerateInformacjeDodatkowe adds template values and overwrites dataKrs, which later
            // picks the year folder in MakeFile.
            SchemaHelper.GenerateInformacjeDodatkowe(this, vars, out dataKrs);
        }
    }
}
