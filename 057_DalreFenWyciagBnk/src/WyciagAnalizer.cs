/*
 * Fills a WyciagBankowy from OCR results in two stages. First, header analyzers run in a fixed
 * order over all results. Then a bank-specific position reader reads the rows between the start of
 * the position list and the first balance line or the end of the text. The line indexes stored on
 * the statement (opening balance, closing balance and list start) are shared by every step and
 * decide where each step looks. StartAnalize walks each result in turn; if the statement fails
 * Check after a result, it clears the list start and tries the next one.
 */
using DalreFen.Core;
using DalreFen.Core.DocItems;
using DalreFen.WyciagBnk.AnalizeItems;
using DalreFen.WyciagBnk.Attributes;
using DalreFen.WyciagBnk.Classes;
using DalreFen.WyciagBnk.Helpers;
using DalreFen.WyciagBnk.Items;
using DalreFen.WyciagBnk.Langs;
using DalreFen.WyciagBnk.PositionReader;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DalreFen.WyciagBnk
{
    /// <summary>
    /// Analiza OCR'a Wyciagu i dodanie do WyciagBnkItems
    /// </summary>
    public class WyciagAnalizer : IDisposable
    {
        private WyciagBankowy wyciag;
        /// <summary>
        /// Set only by SearchAccountNoInBack, from the bank part of the account number found there.
        /// </summary>
        private BankEnum? Bank;
        private Languages lang;

        public WyciagAnalizer(WyciagBankowy wyciag)
        {
            this.wyciag = wyciag;
        }
        /// <summary>
        /// Wykonuje poszczegole analizy
        /// </summary>
        public void StartAnalize(List<ResultsItem> results)
        {
            // The first result's language applies to every result, and results must not be empty.
            // The language is also stored in the static Vars.LangItem.
            this.lang = results[0].DocumentLang;
            Vars.LangItem = LangManager.InitLang(this.lang);

            List<Type> analizers = new List<Type>
                {
                    typeof(NrKontaWlasAnalize),
                    typeof(WalutaAnalizer),
                    typeof(NrWyciaguAnalize),
                    typeof(OkresAnalize),
                    typeof(SaldoPoczAnalize),
                    typeof(SaldoKoncoweAnalize)
                };

            foreach (var a in analizers)
            {
                // Each listed type needs a parameterless constructor and must implement
                // IAnalizeItem. All of them receive the same statement and results.
                var analize = (IAnalizeItem)Activator.CreateInstance(a);
                analize.Init(this.wyciag, results);
                analize.DoAnalize();
            }

            // na koncu czytamy pozycje
            IPositionReader posReader = this.DoCzytajPozycje();
            posReader.WyciagBankowy = wyciag;

            string currLine;
            for (int iRes = 0; iRes < results.Count; iRes++)
            {
                // szukajmy poczatku listy pozycji
                for (int i = 0; i < results[iRes].Lines.Count; i++)
                {
                    currLine = results[iRes].Lines[i].Text.Trim();
                    if (!wyciag.PozStartListaPozycji.HasValue)
                    {
                        // GetAmountsByText takes the line by ref, so FindStartList and the date
                        // check may see text it has altered.
                        List<decimal> amounts = WyciagToolsItems.GetAmountsByText(ref currLine, lineQuality: results[iRes].Lines[i].LineQuality);
                        posReader.FindStartList(currLine, i);

                        if (!wyciag.PozStartListaPozycji.HasValue && wyciag.PozSaldoPocz.HasValue
                            && wyciag.PozSaldoPocz <= i)
                        {
                            List<DateTime?> dates = WyciagToolsItems.GetDatyByLine(ref currLine);
                            if (dates.Count > 0 && amounts.Count() > 0)
                            {
                                wyciag.PozStartListaPozycji = i;
                            }
                        }
                    }
                    if (wyciag.PozStartListaPozycji.HasValue)
                    {
                        // i is passed by ref and advanced by the number of rows read, so the outer
                        // loop continues after the position block.
                        this.RozczytajPozycje(posReader, results[iRes], ref i);
                    }
                }
                if (wyciag.Check())
                {
                    return; // wszystko OK
                }
                // Only the list start is cleared before the next result. Balance positions and
                // other values found so far carry over.
                wyciag.PozStartListaPozycji = null;
            }
        }

        /// <summary>
        /// Before reading, fills in missing balance positions from the bottom of the text and a
        /// missing account number from the first page. It then cuts out the position rows, lets the
        /// reader parse them and copies counts, period fallbacks and positions onto the statement.
        /// </summary>
        private void RozczytajPozycje(IPositionReader positionReader, ResultsItem ri, ref int i)
        {
            if (!this.wyciag.PozSaldoPocz.HasValue || !this.wyciag.PozSaldoKon.HasValue)
            {
                this.SzukajSaldoOdTylu(ri);
            }

            if (string.IsNullOrEmpty(this.wyciag.NrKontaWlasciciela))
            {
                this.SearchAccountNoInBack(ri);
            }

            int posEnd = this.PositionEndList(ri.Lines.Count);

            // An opening balance line inside the list moves the start just past it. E.g. start 10,
            // opening balance 12 and end 40 give a start of 13.
            if (this.wyciag.PozSaldoPocz > this.wyciag.PozStartListaPozycji
                && this.wyciag.PozSaldoPocz < posEnd)
            {
                this.wyciag.PozStartListaPozycji = this.wyciag.PozSaldoPocz + 1;
            }

            // E.g. start 13 and end 40 take 27 rows, from index 13 to 39.
            int takeRows = posEnd - this.wyciag.PozStartListaPozycji.Value;
            i = i + takeRows;
            List<LineItem> linesPoz = ri.Lines
                            .Skip(this.wyciag.PozStartListaPozycji.Value)
                            .Take(takeRows)
                            .ToList();

            //wczytujemy tablice z pozycjami
            positionReader.Analize(linesPoz, ri.Blocks, this.wyciag.SaldoPoczatkowe, this.wyciag.SaldoKoncowe);
            this.wyciag.IloscPozycji = positionReader.PozycjeCountMap;

            // The period found by the header analyzers wins; reader dates fill it only when it is
            // still MinValue.
            if (this.wyciag.Okres.OkresOd == DateTime.MinValue)
            {
                this.wyciag.Okres.OkresOd = positionReader.OkresOd;
            }
            if (this.wyciag.Okres.OkresDo == DateTime.MinValue)
            {
                this.wyciag.Okres.OkresDo = positionReader.OkresDo;
            }
            this.wyciag.PozycjeDict = positionReader.Pozycje;
        }

        /// <summary>
        /// Scans this assembly for types implementing IPositionReader whose BankType attribute
        /// lists the statement's RodzajBanku. The first match in GetTypes order is created and
        /// initialized. With no match, the base PositionReader is used.
        /// </summary>
        private IPositionReader DoCzytajPozycje()
        {
            var type = typeof(IPositionReader);
            bool Predicate(Type p)
            {
                return type.IsAssignableFrom(p);
            };

            foreach (var t in Assembly.GetExecutingAssembly().GetTypes().Where(Predicate))
            {
                var bank = ((BankTypeAttribute)Attribute.GetCustomAttribute(t, typeof(BankTypeAttribute)));
                if (bank == null)
                {
                    continue;
                }
                if (bank.BankTyp.Any(x => x == this.wyciag.RodzajBanku))
                {
                    var obj = (IPositionReader)Activator.CreateInstance(t);
                    obj.Init(this.wyciag.Waluta, this.lang);
                    return obj;
                }
            }
            var defaultReader = new PositionReader.PositionReader();
            defaultReader.Init(this.wyciag.Waluta, this.lang);
            return defaultReader;
        }

        /// <summary>
        /// Walks the lines from the bottom up and fills only balances still at zero. The opening
        /// balance takes the first amount on its line and the closing balance the last. The walk
        /// stops once both positions are known.
        /// </summary>
        private void SzukajSaldoOdTylu(ResultsItem ri)
        {
            string currLine;
            for (int i = ri.Lines.Count - 1; i >= 0; i--)
            {
                currLine = ri.Lines[i].Text;
                List<decimal> amounts = WyciagToolsItems.GetAmountsByText(ref currLine, ri.Lines[i].LineQuality);
                if (this.wyciag.SaldoPoczatkowe == decimal.Zero &&
                    WyciagToolsItems.IsSaldoPocz(currLine) && amounts.Count() > 0)
                {
                    this.wyciag.SaldoPoczatkowe = amounts.First();
                    this.wyciag.PozSaldoPocz = i;
                }
                if (this.wyciag.SaldoKoncowe == decimal.Zero &&
                    WyciagToolsItems.IsSaldoKon(currLine) && amounts.Count() > 0)
                {
                    this.wyciag.SaldoKoncowe = amounts.Last();
                    this.wyciag.PozSaldoKon = i;
                }
                if (this.wyciag.PozSaldoPocz.HasValue && this.wyciag.PozSaldoKon.HasValue)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Takes the lowest page-1 line whose account number is longer than 16 characters. The bank
        /// type is derived from that number only when Bank is still unset and the lookup is not
        /// none.
        /// </summary>
        private void SearchAccountNoInBack(ResultsItem ri)
        {
            var firstPage = ri.Lines.Where(x => x.PageNumber == 1).ToList();

            for (int i = firstPage.Count - 1; i >= 0; i--)
            {
                string line = firstPage[i].Text;
                string nrKonta = NumerKonta.GetNrKontaZLini(ref line);
                if (nrKonta != null && nrKonta.Length > 16)
                {
                    this.wyciag.NrKontaWlasciciela = nrKonta;
                    if (this.Bank.HasValue)
                    {
                        break;
                    }
                    var bnk = (BankEnum)NumerKonta.GetNrBanku(nrKonta);
                    if (bnk == BankEnum.none)
                    {
                        break;
                    }
                    this.Bank = bnk;
                    this.wyciag.RodzajBanku = this.Bank.Value;
                    break;
                }
            }
        }

        /// <summary>
        /// Returns the smallest of the line count, the opening balance position and the closing
        /// balance position. The opening balance counts only if it lies more than two lines after
        /// the start; the closing balance counts if it lies after the start. E.g. 120 lines, start
        /// 10, opening balance 11 and closing balance 80 give 80.
        /// </summary>
        private int PositionEndList(int maxLines)
        {
            List<int> max = new List<int>
            {
                maxLines
            };
            if (this.wyciag.PozSaldoPocz.HasValue && this.wyciag.PozStartListaPozycji.Value + 2 < this.wyciag.PozSaldoPocz.Value)
            {
                max.Add(this.wyciag.PozSaldoPocz.Value);
            }
            if (this.wyciag.PozSaldoKon.HasValue && this.wyciag.PozStartListaPozycji.Value < this.wyciag.PozSaldoKon.Value)
            {
                max.Add(this.wyciag.PozSaldoKon.Value);
            }
            return max.Min();
        }

        /// <summary>
        /// Drops only this analyzer's reference; the statement object stays with its owner.
        /// </summary>
        public void Dispose()
        {
            this.wyciag = null;
        }
    }
}
