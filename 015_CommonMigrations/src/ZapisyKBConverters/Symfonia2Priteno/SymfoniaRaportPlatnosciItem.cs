/*
 * Holds one Symfonia cash or bank payment document together with its Handel_RL settlement lines.
 * The constructor parses every Handel_RL section in all_lines. The document's own fields are
 * filled only when the caller runs LoadData. Kontrahent is assigned by the caller after loading.
 */
using Common.Migrations.Classes;
using Common.Migrations.Helpers;
using Common.Migrations.Symfonia;
using Common.UI;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common.Migrations.ZapisyKBConverters.Symfonia2Priteno
{
    public class SymfoniaRaportPlatnosciItem : SymfoniaItemCore, ISymfoniaItem
    {
        private List<SymfoniaHandelRL> handel_rl;

        [SymfoniaElement("id")]
        public int ID { get; set; } = -1;

        [SymfoniaElement("khid")]
        public int ID_Knt { get; set; } = -1;

        [SymfoniaElement("data")]
        public DateTime Data { get; set; } = DateTime.MinValue;

        [SymfoniaElement("termin")]
        public DateTime Termin { get; set; } = DateTime.MinValue;

        [SymfoniaElement("kwota")]
        public decimal Kwota { get; set; }

        [SymfoniaElement("kod")]
        public string Kod { get; set; } = string.Empty;

        [SymfoniaElement("typdk")]
        public string KodSystemowy { get; set; } = string.Empty;

        /// <summary>
        /// Stays -1 when the key is missing, and TypDokumentu then returns an empty string.
        /// </summary>
        [SymfoniaElement("wyplata")]
        public int Wyplata { get; set; } = -1;

        public string TypDokumentu
        {
            // 0 maps to "KP" and 1 to "KW". Any other value gives an empty type, which leaves the
            // document numbers unset in SymfoniaZapisyKBMain.ToZapisKB.
            get
            {
                if (Wyplata == 0) return "KP";
                if (Wyplata == 1) return "KW";
                return string.Empty;
            }
        }

        public List<SymfoniaHandelRL> HandelRL { get
            {
                return handel_rl;
            } }

        public SymfoniaKontrahentItem Kontrahent { get; set; }

        /// <summary>
        /// Each settlement line is loaded here. The document itself waits for the caller's
        /// LoadData.
        /// </summary>
        public SymfoniaRaportPlatnosciItem(string[] lines, string[] all_lines) : base(lines)
        {
            handel_rl = new List<SymfoniaHandelRL>();
            var handle_rls = Helper.FindEnd("Handel_RL", all_lines);

            foreach (var item in handle_rls)
            {
                var item_rl = new SymfoniaHandelRL(item.CurrentLines.ToArray());
                item_rl.LoadData();
               
                // item_rl was just constructed, so this check always passes and every found
                // section is added.
                if (item_rl != null)
                    handel_rl.Add(item_rl);
            }
        }
    }
}
