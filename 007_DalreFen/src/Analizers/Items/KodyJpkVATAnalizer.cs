/*
 * Collects JPK VAT marker codes for sale invoices. Only lines that contain "GTU" are searched, and
 * each code's regex must match as a whitespace-bounded token. Matched codes are deduplicated and
 * written to Faktura as a list. Purchase invoices get an empty list. When no line contains "GTU",
 * the list is left unchanged.
 */
using DalreFen.AnalizeItems;
using DalreFen.Core.DocItems;
using DalreFen.DaneFaktury;
using DalreFen.DaneFaktury.Attributes;
using DalreFen.Interfaces;
using DalreFen.Lang;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace DalreFen.Analizers.Items
{
    [AnalizeAttribute(DaneFaktury.AnalizeDataType.KodyJpkVAT)]
    public class KodyJpkVATAnalizer : CoreAnalizer, IFakturaItem
    {
        /// <summary>
        /// Maps each output code to its regex variants. It is filled only by InitJpkVat, and
        /// Dictionary.Add throws on a repeated key, so Init can run only once per instance.
        /// </summary>
        private readonly Dictionary<string, string[]> dictJpkVatCode = new Dictionary<string, string[]>();
        public override void Init(IItemAnalizer itemAnalizer, Faktura faktura, List<ResultsItem> results, Lang.Lang lang, AnalizerParams analizerParams)
        {
            base.Init(itemAnalizer, faktura, results, lang, analizerParams);
            InitJpkVat();
        }

        public override void SearchItem()
        {
            // Purchase invoices are explicitly cleared rather than skipped.
            if (AnalizerParams.SaleInvoice == false)
            {
                Faktura.KodyJpkVAT = new List<KodJpkVatClass>();
                return;
            }

            var line = new List<LineItem>();
            var re1 = new Regex("GTU", RegexOptions.IgnoreCase);


            foreach (var q in Lines)
            {
                var v1 = re1.Match(q.Text);
                if(v1.Success)
                {
                    line.Add(q);
                }
            }

            if(line.Count == 0)
            {
                return;
            }

            // A HashSet, so a code found on several lines or by several variants is added once.
            var lt = new HashSet<string>();
            foreach (var va in dictJpkVatCode)
            {
                for (int i = 0; i < va.Value.Length; i++)
                {
                    // The (^|\s) and ($|\s) anchors require whole tokens. For example, in "GTU_O1
                    // TP", "GTU_O1" matches GTU_01 ignoring case and "TP" matches TP, but "TP"
                    // inside "STP" would not.
                    var re2 = new Regex(@"(^|\s)" + va.Value[i] + @"($|\s)", RegexOptions.IgnoreCase);
                    foreach (var q in line)
                    {

                        var v1 = re2.Match(q.Text);
                        if (v1.Success)
                        {
                            lt.Add(va.Key);
                        }
                    }
                }
            }

            Faktura.KodyJpkVAT = lt.Select(x => new KodJpkVatClass { Text = x }).ToList();
        }

        private void InitJpkVat()
        {
            // (0|o) and (1|i) accept OCR confusions of digits with letters, so "GTU_io" still
            // gives GTU_10.
            dictJpkVatCode.Add("GTU_01", new string[] { "GTU_(0|o)(1|i)" });
            dictJpkVatCode.Add("GTU_02", new string[] { "GTU_(0|o)2" });
            dictJpkVatCode.Add("GTU_03", new string[] { "GTU_(0|o)3" });
            dictJpkVatCode.Add("GTU_04", new string[] { "GTU_(0|o)4" });
            dictJpkVatCode.Add("GTU_05", new string[] { "GTU_(0|o)5" });
            dictJpkVatCode.Add("GTU_06", new string[] { "GTU_(0|o)6" });
            dictJpkVatCode.Add("GTU_07", new string[] { "GTU_(0|o)7" });
            dictJpkVatCode.Add("GTU_08", new string[] { "GTU_(0|o)8" });
            dictJpkVatCode.Add("GTU_09", new string[] { "GTU_(0|o)9" });
            dictJpkVatCode.Add("GTU_10", new string[] { "GTU_(1|i)(0|o)" });
            dictJpkVatCode.Add("GTU_11", new string[] { "GTU_(1|i)(1|i)" });
            dictJpkVatCode.Add("GTU_12", new string[] { "GTU_(1|i)2" });
            dictJpkVatCode.Add("GTU_13", new string[] { "GTU_(1|i)3" });
            dictJpkVatCode.Add("SW", new string[] { "SW" });
            dictJpkVatCode.Add("EE", new string[] { "EE" });
            dictJpkVatCode.Add("TP", new string[] { "TP" });
            // An optional underscore also accepts forms like "TTWNT".
            dictJpkVatCode.Add("TT_WNT", new string[] { "TT_?WNT" });
            dictJpkVatCode.Add("TT_D", new string[] { "TT_?D" });
            dictJpkVatCode.Add("MR_T", new string[] { "MR_?T" });
            dictJpkVatCode.Add("MR_UZ", new string[] { "MR_?UZ" });
            dictJpkVatCode.Add("I_42", new string[] { "I_?42" });
            dictJpkVatCode.Add("I_63", new string[] { "I_?63" });
            dictJpkVatCode.Add("B_SPV", new string[] { "B_?SPV" });
            dictJpkVatCode.Add("B_SPV_DOSTAWA", new string[] { "B_?SPV_?DOSTAWA" });
            dictJpkVatCode.Add("B_MPV_PROWIZJA", new string[] { "B_?MPV_?PROWIZJA" });
            dictJpkVatCode.Add("MPP", new string[] { "MPP" });
            dictJpkVatCode.Add("IMP", new string[] { "IMP" });
            dictJpkVatCode.Add("RO", new string[] { "RO" });
            dictJpkVatCode.Add("WEW", new string[] { "WEW" });
            dictJpkVatCode.Add("FP", new string[] { "FP" });
            dictJpkVatCode.Add("VAT_RR", new string[] { "VAT_?RR" });
            dictJpkVatCode.Add("MK", new string[] { "MK" });
            dictJpkVatCode.Add("ZakupVAT_Marza", new string[] { "ZakupVAT_?Marza" });
        }
    }
}
