/*
 * Defines the Spolka document built from the embedded "Inne objasnienia.docx" template.
 */
using Lordaza.Logic.CRBR_V4;
using System;
using System.Collections.Generic;

namespace Lordaza.Logic.Krs
{
    public class InneObjasnieniaDokument : KrsFileCore
    {
        public override String Nazwa => "Inne objasnienia";

        public InneObjasnieniaDokument() : base("Inne objasnienia.docx", TypPodmiotu.Spolka)
        {

        }

        protected override void InitParams( Dictionary<string, object> vars, ref DateTime dataKrs)
        {
            base.InitParams( vars, ref dataKrs);

            // Unlike its sibling documents, this helper call receives the document itself but not
            // vars, and it sets dataKrs.
            SchemaHelper.GenerateInneObjasnienia(this, out dataKrs);
        }
    }
}
