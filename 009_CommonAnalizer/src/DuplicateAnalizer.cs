/*
 * Looks for document numbers that repeat, or nearly repeat, numbers in the client's JPK files from
 * earlier months. DoAnalize walks back MiesiaceWstecz months and picks one stored file per month,
 * the newest by creation date when there are several. It re-imports that file and compares entries
 * that share the register type and contractor NIP. A pair is reported on an exact case-insensitive
 * match, on a match after swapping one look-alike character pair, or by a check combining equal
 * net amount with a Ratcliff-Obershelp distance threshold.
 */
using Common.Analizer.Items;
using Common.Enums;
using Common.Functions;
using Meltalix.Business.JPKV7;
using Meltalix.Data.Items;
using Meltalix.DB.Model;
using F23.StringSimilarity;
using NHibernate.Linq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common.Analizer
{
    public class DuplicateAnalizer : CoreAnalizer, IAnalizer
    {
        /// <summary>
        /// Look-alike character pairs, each listed in both directions, tried one at a time on
        /// document numbers.
        /// </summary>
        private readonly List<ChangeCharItem> changeCharItems;
        public string AnalizerName
        {
            get
            {
                return AnalizeType.DUPLICATE.DescriptionAttr();
            }
        }

        public AnalizeType AnalizeType
        {
            get
            {
                return AnalizeType.DUPLICATE;
            }
        }

        public DuplicateAnalizer()
        {
            changeCharItems = new List<ChangeCharItem>() {
                new ChangeCharItem("0","O"),
                new ChangeCharItem("O","0"),
                new ChangeCharItem("S","B"),
                new ChangeCharItem("B","S"),
                new ChangeCharItem("1","l"),
                new ChangeCharItem("l","1"),
                new ChangeCharItem("B","8"),
                new ChangeCharItem("8","B"),
             };
        }

        public void DoAnalize(AnalizParams p, JpkItem jpkItem)
        {
            // Starts at the first of the analysed month, and the loop steps back before querying,
            // so the analysed month itself is never compared. For month 1 with MiesiaceWstecz 2,
            // it queries month 12 and then month 11 of the previous year.
            DateTime df = new DateTime(jpkItem.Rok, jpkItem.Miesiac, 1);
            for (var i = 0; i < p.MiesiaceWstecz; i++)
            {
                df = df.AddMonths(-1);
                List<JpkFile> jpkFileklient = session.Query<JpkFile>().Where(z => z.Miesiac == df.Month && z.Rok == df.Year && z.Klient.ID == Klient.ID).ToList();
                // A month with no stored file is skipped.
                if (jpkFileklient.Count == 1)
                {
                    AnalizeFile(jpkFileklient[0], jpkItem);
                }
                else if (jpkFileklient.Count > 1)
                {
                    AnalizeFile(GetJpkFile(jpkFileklient), jpkItem);
                }
            }
        }

        private void AnalizeFile(JpkFile jpkFileklient, JpkItem analizJpk)
        {
            RatcliffObershelp ro = new RatcliffObershelp();
            CheckByType(jpkFileklient, analizJpk, ro, TypRejestru.Sprzedaż);
            CheckByType(jpkFileklient, analizJpk, ro, TypRejestru.Zakup);

        }

        private void CheckByType(JpkFile jpkFileklient, JpkItem analizJpk, RatcliffObershelp ro, TypRejestru typRejestru)
        {
            // The earlier file is parsed from FilePath on each call, so it is read once per
            // register type.
            var importedItem = new JpkImport().ImportJpk(jpkFileklient.FilePath);
            foreach (var analizKnt in analizJpk.Items.Where(x => x.TypRejestru == typRejestru))
            {
                foreach (var item in importedItem.Items.Where(a => a.NipKontrahenta == analizKnt.NipKontrahenta && a.TypRejestru == typRejestru))
                {
                    // An exact match ends the scan of earlier entries for this analysed entry.
                    if (item.NumerDokumentu.ToUpper() == analizKnt.NumerDokumentu.ToUpper())
                    {
                        ResultsItems.Add(new JpkAnalizeResult() { KlientName = item.NazwaKontahenta, KlientNip = item.NipKontrahenta, NrFaktury = item.NumerDokumentu, Message = $"Dokument o tym samym numerze w JPK za {jpkFileklient.Miesiac}-{jpkFileklient.Rok} [{typRejestru.DescriptionAttr()}]" });
                        break;
                    }
                    // Stops at the first matching look-alike pair. This break leaves only the pair
                    // loop, so the amount check below still runs for the same earlier entry.
                    foreach (var change in changeCharItems)
                    {
                        if (CompareWords(change, analizKnt.NumerDokumentu, item.NumerDokumentu))
                        {
                            ResultsItems.Add(new JpkAnalizeResult() { KlientName = item.NazwaKontahenta, KlientNip = item.NipKontrahenta, NrFaktury = item.NumerDokumentu, Message = $"Dokument o podobnym numerze {item.NumerDokumentu}  w JPK za {jpkFileklient.Miesiac}-{jpkFileklient.Rok} [{typRejestru.DescriptionAttr()}]" });
                            break;
                        }
                    }
                    if (item.Netto == analizKnt.Netto && ro.Distance(item.NumerDokumentu, analizKnt.NumerDokumentu) > 0.9)
                    {
                        ResultsItems.Add(new JpkAnalizeResult() { KlientName = item.NazwaKontahenta, KlientNip = item.NipKontrahenta, NrFaktury = item.NumerDokumentu, Message = $"Dokument o podobnym numerze {item.NumerDokumentu}  w JPK za {jpkFileklient.Miesiac}-{jpkFileklient.Rok} [{typRejestru.DescriptionAttr()}]" });
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Applies the pair to one side and compares the result with the other side unchanged,
        /// trying both directions. Replace swaps every occurrence: with pair 0-&gt;O, FV/10 becomes
        /// FV/1O and matches it, but FV/100 becomes FV/1OO and does not match FV/10O.
        /// </summary>
        private bool CompareWords(ChangeCharItem c, string w1, string w2)
        {
            if (w1.ToUpper().Replace(c.SourceWord.ToUpper(), c.DestWord).ToUpper() == w2)
                return true;
            var s1 = w2.ToUpper().Replace(c.SourceWord.ToUpper(), c.DestWord).ToUpper();
            if (w1 == s1)
                return true;
            return false;
        }

        /// <summary>
        /// Picks the newest file by DataUtworzeniaPliku; the caller passes this method only lists
        /// with more than one file.
        /// </summary>
        private JpkFile GetJpkFile(List<JpkFile> files)
        {
            files = files.OrderByDescending(z => z.DataUtworzeniaPliku).ToList();
            return files[0];
        }
    }
}
