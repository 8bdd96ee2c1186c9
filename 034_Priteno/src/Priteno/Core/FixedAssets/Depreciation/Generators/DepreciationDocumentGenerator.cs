/*
 * Builds one depreciation write-off document per fixed asset for a given month, with a cost amount
 * and a balance-sheet amount. For each asset, Generate checks that the month lies in the current
 * accounting period, loads the asset in a session and asks the plan generator for a plan that
 * includes existing document write-offs. GenerateSingle sums planned and already booked write-offs
 * from the start of the accounting period up to the month. ModificationDocumentValues turns the
 * gap into amounts and caps them by the remaining net value, and CreateDocuments saves the
 * document in a fresh session. The current asset and month are kept in instance fields that each
 * call overwrites before its later steps read them.
 */
using CDNSrtb; // ISrodekTrwaly
using Microsoft.Extensions.Logging;
using Priteno.Core.Abstractions;
using Priteno.Core.Common;
using Priteno.Core.FixedAssets.Config;
using Priteno.Core.FixedAssets.Resources;
using Priteno.Results;
using Priteno.Results.Messages;
using Priteno.Results.Messages.Abstraction;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Priteno.Core.FixedAssets.Depreciation.Generators
{
    public class DepreciationDocumentGenerator : IDepreciationDocumentGenerator
    {
        private readonly IPritenoDbConnectionFactory _pritenoDbConnectionFactory;
        private readonly IPritenoApplication _pritenoApplication;
        private readonly IPritenoConfiguration _pritenoConfiguration;
        private readonly ILogger<DepreciationDocumentGenerator> _logger;
        /// <summary>
        /// Used both to record user-facing errors and infos and to build the text of some failure
        /// results.
        /// </summary>
        private readonly FixedAssetsResourceWrapper _fixedAssetsResourceWrapper;
        /// <summary>
        /// Asset of the call in progress. InternalGenerate sets it and every later step reads it,
        /// including CreateDocuments, which casts it back to SrodekTrwaly.
        /// </summary>
        private ISrodekTrwaly _srodekTrwaly;
        // Fields

        private YearMonth? _writeOffYearMonth;
        /// <summary>
        /// Besides building the plan, this generator exposes the suspension, season and
        /// accounting-period lookups that the recompute and correction steps query after
        /// GenerateForDocument has run for the asset.
        /// </summary>
        private readonly IDepreciationPlanGenerator _depreciationPlanGenerator;
        private readonly decimal _zero;

        public DepreciationDocumentGenerator(
            IPritenoDbConnectionFactory pritenoDbConnectionFactory,
            IPritenoApplication pritenoApplication,
            IPritenoConfiguration pritenoConfiguration,
            ILoggerFactory loggerFactory,
            FixedAssetsResourceWrapper fixedAssetsResourceWrapper,
            IDepreciationPlanGenerator depreciationPlanGenerator)
        {
            _pritenoDbConnectionFactory = pritenoDbConnectionFactory;
            _pritenoApplication = pritenoApplication;
            _pritenoConfiguration = pritenoConfiguration;
            _logger = loggerFactory.CreateLogger<DepreciationDocumentGenerator>();
            _fixedAssetsResourceWrapper = fixedAssetsResourceWrapper;
            _depreciationPlanGenerator = depreciationPlanGenerator;
        }

        #region Public methods

        /// <summary>
        /// Metoda generująca dokumenty odpisu dla zadanych środków trwałych
        /// </summary>
        public List<PritenoResult<IDokumentST>> Generate(IList<int> fixedAssetsIDs, YearMonth docYearAndMonth, DepreciationAdditionalParameters depreciationAdditionalParameters)
        {
            this._logger.LogInformation(
                       "Generacja odpisów amortyzacji dla zadanych {ObjType} za miesiąc {YearMonth}",
                       depreciationAdditionalParameters.AssetKind == AssetType.NormalAsset ? "środków trwałych" : "wartosci niematerialnych i prawnych",
                       docYearAndMonth.ToString());

            // The period is checked once for the whole batch. When it fails, the list holds a
            // single failure instead of one result per id.
            AccountingPeriodDataService apd = new AccountingPeriodDataService(this._pritenoConfiguration, this._pritenoDbConnectionFactory);


            bool s = apd.IsMonthInCurrentAccountingPeriod(docYearAndMonth);

            if (!s)
            {
                this._fixedAssetsResourceWrapper.AddDepreciationMonthOutsideAccountingPeriodsError(docYearAndMonth);
                List<PritenoResult<IDokumentST>> a = new List<PritenoResult<IDokumentST>>();
                a.Add(PritenoResult<IDokumentST>.Fail(new DepreciationMonthOutsideAccountingPeriodsError(docYearAndMonth)));
                return a;
            }

            List<PritenoResult<IDokumentST>> results = new List<PritenoResult<IDokumentST>>();

            // Each id adds exactly one result, success or failure, in input order, so an empty id
            // list returns an empty list. A failed result for one asset does not stop the rest.
            foreach (int fixedAssetId in fixedAssetsIDs)
            {
                PritenoResult<IDokumentST> result = this.Generate(fixedAssetId, docYearAndMonth, depreciationAdditionalParameters);


                results.Add(result);
            }

            return results;
        }

        /// <summary>
        /// Single-asset entry point, also called by the batch overload, so the period check runs
        /// again for each asset.
        /// </summary>
        public PritenoResult<IDokumentST> Generate(int fixedAssetId, YearMonth docYearAndMonth, DepreciationAdditionalParameters depreciationAdditionalParameters)
        {
            return this.InternalGenerate(fixedAssetId, docYearAndMonth, depreciationAdditionalParameters);
        }
        #endregion

        #region Private methods

        // Obsługa sesji i błędów. Zwraca wynik działania poszczególnych kroków algorytmu.
        private PritenoResult<IDokumentST> InternalGenerate(int id, YearMonth docYM, DepreciationAdditionalParameters p)
        {
            // Sprawdzić czy ten miesiąc należy do bieżąceg okresu obrachunkowego
            AccountingPeriodDataService apd = new AccountingPeriodDataService(this._pritenoConfiguration, this._pritenoDbConnectionFactory);

            // Same period check as the batch overload, repeated because this path can also be
            // called directly for one asset.
            if (!apd.IsMonthInCurrentAccountingPeriod(docYM))
            {
                this._fixedAssetsResourceWrapper.AddDepreciationMonthOutsideAccountingPeriodsError(docYM);
                return PritenoResult<IDokumentST>.Fail(new DepreciationMonthOutsideAccountingPeriodsError(docYM));
            }

            // Stored before loading because GenerateSingle and its helpers take no month parameter
            // and read it from this field.
            this._writeOffYearMonth = docYM;

            try
            {
                // This session only covers loading the asset and computing amounts. The document
                // itself is created in a separate session in CreateDocuments.
                using (IPritenoSession session = this._pritenoApplication.CreateSession())
                {
                    _srodekTrwaly = session.CreateObject<SrodekTrwaly>(id);

                    _logger
                            .LogInformation("Generacja odpisu amortyzacji dla {AssetType} {AssetName} za miesiąc {YearMonth}",
                            p.AssetKind == AssetType.NormalAsset ? "środka trwałego" : "wartosci niematerialnej/prawnej", _srodekTrwaly.FullDisplayIdent, docYM.ToString());

                    return this.GenerateSingle();
                }
            }
            catch (Exception e)
            {
                // Any exception from loading the asset, or one escaping GenerateSingle, becomes a
                // failed result carrying the exception message, so the batch loop keeps going.
                this._logger.LogError(e, "Failed to load fixed asset {FixedAssetId}", id);
                return PritenoResult<IDokumentST>.Fail().With(new ErrorDto(e.Message));
            }
        }

        private PritenoResult<IDokumentST> GenerateSingle()
        {
            // This value is assigned in case plan generation fails
            // We then use the messages from the result in Fail return value
            // in catch clause so the system user can see what failed 
            PritenoResult<DepreciationPlan> depreciationPlanResult = null;

            try
            {
                /*
                * Here we can have actual depreciation plan
                */
                depreciationPlanResult = _depreciationPlanGenerator.GenerateForDocument(
                    _srodekTrwaly,
                    this._writeOffYearMonth.Value,
                    new DepreciationAdditionalParameters
                    {
                        AssetKind = (AssetType)this._srodekTrwaly.Typ,
                        SkipFullyDepreciatedFixedAssets = false,
                        SkipFullyDepreciatedFixedAssetsMode = BalanceSheetOrCost.BalanceSheet,
                        IncludeExistingDocumentsWriteOffs = true
                    }
                    );

                // A failed plan ends the call with the plan's own messages, since no amounts can
                // be derived without it.
                if(depreciationPlanResult.IsFail)
                {
                    return PritenoResult<IDokumentST>.Fail(depreciationPlanResult.Messages.ToArray());
                }

                // We only need the value from within the result monad 
                // If there were problems with plan generation we cannot generate document! 
                DepreciationPlan depreciationPlan = depreciationPlanResult.Value;

                // An empty plan means no month is subject to depreciation for this asset. The
                // failure text comes from the resource wrapper.
                if (depreciationPlan.Elements.Count == 0)
                {
                    return PritenoResult<IDokumentST>
                        .Fail()
                        .With(new ErrorDto(_fixedAssetsResourceWrapper.DepreciationPlanAssetNoSubjectMonth(_srodekTrwaly)));
                }

                // Both stay 0 if no accounting period in the generator's lookup contains the
                // write-off month.
                int yearEndLastAccountingPeriodAssetStart = 0;
                int monthEndLastAccountingPeriodAssetStart = 0;

                this.GetLastMonthAccountingPeriodStartAssetDate(
                    ref yearEndLastAccountingPeriodAssetStart, ref
                    monthEndLastAccountingPeriodAssetStart);

                // plus gathers the cost side (fields without the Accounting suffix, later KwotaAm)
                // and minus the balance-sheet side (Accounting fields, later KwotaUm).
                DepreciationTotals plus = new DepreciationTotals();
                DepreciationTotals minus = new DepreciationTotals();

                foreach (DepreciationPlanElem item in depreciationPlan.Elements)
                {
                    YearMonth ym = new YearMonth(item.Year, item.Month);

                    // Only plan months from the start of the current accounting period up to the
                    // write-off month are summed. Example: with a January–December period and a
                    // March write-off month, January, February and March count, and April onward
                    // is skipped.
                    if (ym <= this._writeOffYearMonth.Value && ym >= new YearMonth(yearEndLastAccountingPeriodAssetStart, monthEndLastAccountingPeriodAssetStart))
                    {
                        // Recomputation changes the element in place before its planned write-off
                        // is added below.
                        this.RecomputeDepreciationPlanElementValues(this._writeOffYearMonth.Value, new YearMonth(item.Year, item.Month), item);

                        // Running sums of planned write-off versus net booked write-off (without
                        // LT minus PRZ). With 100 planned per month and 200 booked in January and
                        // February, March ends with plan 300 and booked 200, a gap of 100.
                        plus.SetWriteOffPlan(plus.GetWriteOffPlan() + item.WriteOffsPlan);
                        plus.SetWriteOffDocumentNet(plus.GetWriteOffDocumentNet() + (item.WriteOffsDocumentWithoutLT - item.WriteOffsDocumentPRZ));

                        minus.SetWriteOffPlan(minus.GetWriteOffPlan() + item.WriteOffsPlanAccounting);
                        minus.SetWriteOffDocumentNet(minus.GetWriteOffDocumentNet() + (item.WriteOffsDocumentWithoutLTAccounting - item.WriteOffsDocumentPRZAccounting));

                        // In the write-off month itself, the month's booked write-off and its
                        // start and end values are captured for the later caps, and the scan
                        // stops.
                        if (new YearMonth(item.Year, item.Month) == this._writeOffYearMonth.Value)
                        {
                            plus.SetExistingWriteOff(item.WriteOffsDocumentWithoutLT - item.WriteOffsDocumentPRZ);
                            plus.SetNetStartValue(item.NetDocumentStartMonth);
                            plus.SetGrossStartValue(item.GrossDocumentStartMonth);

                            plus.SetDepreciationBase(item.DepreciationBase);
                            plus.SetNetEndValue(item.NetDocumentEndMonth);


                            minus.SetExistingWriteOff(item.WriteOffsDocumentWithoutLTAccounting - item.WriteOffsDocumentPRZAccounting);
                            minus.SetNetStartValue(item.NetDocumentStartMonthAccounting);
                            minus.SetGrossStartValue(item.GrossDocumentStartMonthAccounting);

                            minus.SetDepreciationBase(item.DepreciationBaseAccounting);
                            minus.SetNetEndValue(item.NetDocumentEndMonthAccounting);

                            break;
                        }


                    }
                }

                // Turns the sums into amounts and applies the caps. An amount stays 0 on any side
                // where the month is excluded or suspended.
                this.ModificationDocumentValues(plus, minus);

                // Both amounts zero means there is nothing to post, so no document is created.
                if (plus.GetAmount() == 0 && minus.GetAmount() == 0)
                {
                    this._fixedAssetsResourceWrapper.AddDepreciationZeroValuesError(_srodekTrwaly);
                    return PritenoResult<IDokumentST>.Fail().With(new DepreciationZeroValuesError(_srodekTrwaly));
                }

                return this.CreateDocuments(plus, minus);
            }
            catch (Exception e)
            {
                this._logger.LogError(e, "Failed to generate document");

                // When the plan was already produced, its messages are kept alongside the
                // exception error so the user sees both.
                if(depreciationPlanResult != null) {
                    return PritenoResult<IDokumentST>.Fail(depreciationPlanResult.Messages.ToArray()).With(this._fixedAssetsResourceWrapper.AddDepreciationDocumentGenerationExceptionError(this._srodekTrwaly, e));
                }

                return PritenoResult<IDokumentST>.Fail(this._fixedAssetsResourceWrapper.AddDepreciationDocumentGenerationExceptionError(this._srodekTrwaly, e));
            }
        }

        /// <summary>
        /// Recompute depreciation costs and adjust plan
        /// </summary>
        /// <param name="yM">Przekazany miesiąc generowania dokumentu</param>
        /// <param name="iterationYM">Miesiąc amortyzacji kolejnego elementu planu amortyzacji</param>
        /// <param name="item">Element planu amortyzacji</param>
        private void RecomputeDepreciationPlanElementValues(YearMonth yM, YearMonth iterationYM, DepreciationPlanElem item)
        {
            // The cost and balance-sheet sides are recomputed independently from the same element.
            this.RecomputeWriteOffsPlan(yM, iterationYM, item);
            this.RecomputeWriteOffsPlanAccounting(yM, iterationYM, item);
        }


        private void RecomputeWriteOffsPlan(YearMonth yM, YearMonth iterationYM, DepreciationPlanElem item)
        {

            // Recompute only when documents still show net value at month start but the plan
            // reached zero. In every other case the plan's write-off is kept as is.
            if (item.NetDocumentStartMonth != 0 && item.NetPlanStartMonth == 0)
            {
                bool costExclusion = false;

                // When the asset has cost suspension enabled and the month is marked suspended in
                // the cost lookup, the planned write-off becomes 0 instead of being recomputed.
                if (this._srodekTrwaly.ZawieszenieAmoKst != 0 && this._depreciationPlanGenerator.CostSuspensionsDictionary.TryGetValue(iterationYM.AsInt(), out bool suspended) && suspended) costExclusion = true;

                if (costExclusion)
                {
                    item.WriteOffsPlan = 0;
                    return;
                }

                // If the generator reports nothing computed, the existing WriteOffsPlan value
                // stays.
                var rrr = this._depreciationPlanGenerator.ComputeDepreciationValues(item, yM, BalanceSheetOrCost.Cost);

                if (rrr.Computed)
                {
                    item.WriteOffsPlan = rrr.Value;
                }
            }
        }

        private void RecomputeWriteOffsPlanAccounting(YearMonth yM, YearMonth iterationYM, DepreciationPlanElem item)
        {

            // Balance-sheet twin of RecomputeWriteOffsPlan, using the Accounting fields,
            // ZawieszenieAmoBil and the balance-sheet suspension lookup.
            if (item.NetDocumentStartMonthAccounting != 0 && item.NetPlanStartMonthAccounting == 0)
            {
                bool accountingExclusion = false;

                if (this._srodekTrwaly.ZawieszenieAmoBil != 0 && this._depreciationPlanGenerator.BalanceSheetSuspensionsDictionary.TryGetValue(iterationYM.AsInt(), out bool suspended) && suspended) accountingExclusion = true;

                if (accountingExclusion)
                {
                    item.WriteOffsPlanAccounting = 0;
                    return;
                }

                var rrr = this._depreciationPlanGenerator.ComputeDepreciationValues(item, yM, BalanceSheetOrCost.BalanceSheet);

                if (rrr.Computed)
                {
                    item.WriteOffsPlanAccounting = rrr.Value;
                }
            }
        }


        private void ModificationDocumentValues(DepreciationTotals plus, DepreciationTotals minus)
        {
            // a is true when the write-off month is neither season-excluded nor suspended on the
            // balance-sheet side.
            var a = this._depreciationPlanGenerator.IsNotSeasonExcludedInThisMonth(this._writeOffYearMonth.Value.AsInt(), BalanceSheetOrCost.BalanceSheet) &&
                    this._depreciationPlanGenerator.IsNotSuspendedInThisMonth(this._writeOffYearMonth.Value.AsInt(), BalanceSheetOrCost.BalanceSheet);

            bool b;

            // With Bilansowa nonzero, the cost side gets its own check; otherwise it follows the
            // balance-sheet result.
            if (this._srodekTrwaly.Bilansowa != 0)
            {
                b = this._depreciationPlanGenerator.IsNotSeasonExcludedInThisMonth(this._writeOffYearMonth.Value.AsInt(), BalanceSheetOrCost.Cost) &&
                                this._depreciationPlanGenerator.IsNotSuspendedInThisMonth(this._writeOffYearMonth.Value.AsInt(), BalanceSheetOrCost.Cost);
            }
            else
            {
                b = a;
            }


            // Amounts are set only for allowed sides. A blocked side keeps the default 0 of a new
            // DepreciationTotals, although the caps below still run on it.
            if (b) this.CorrectWriteOffsTempValueCost(plus);

            if (a) this.CorrectWriteOffsTempValueBalanceSheet(minus);

            // Month parts of DataPrz, DataAmo and DataUmo. The corrections treat a write-off month
            // equal to DataPrz and to DataAmo (cost) or DataUmo (balance sheet) as a special case.
            YearMonth prz = new YearMonth(this._srodekTrwaly.DataPrz);
            YearMonth amo = new YearMonth(this._srodekTrwaly.DataAmo);
            YearMonth umo = new YearMonth(this._srodekTrwaly.DataUmo);


            // The cap is skipped for method 3, which the code labels AmortyzacjaNone.
            if (this._srodekTrwaly.Metoda != 3 /* AmortyzacjaNone*/)
                this.DocKstCorrection(plus, prz, this._writeOffYearMonth.Value, amo);

            // With no net value at month start, a negative cost amount is raised to 0 rather than
            // posted.
            if (plus.GetNetStartValue() == 0 && plus.GetAmount() < 0 && this._srodekTrwaly.Metoda != 3 /* AmortyzacjaNone*/)
                plus.SetAmount(0);


            if (this._srodekTrwaly.MetodaBil != 3 /* AmortyzacjaNone*/)
                DocBilCorrection(minus, prz, this._writeOffYearMonth.Value, umo);

            // Same zero floor for the balance-sheet side, keyed on MetodaBil.
            if (minus.GetNetStartValue() == 0 && minus.GetAmount() < 0 && this._srodekTrwaly.MetodaBil != 3 /* AmortyzacjaNone*/)
                minus.SetAmount(0);
        }

        //Korekta kosztowa
        private void CorrectWriteOffsTempValueCost(DepreciationTotals plus)
        {
            // Natural method: the month's amount is recomputed from the captured gross start value
            // and base, rounded, and the write-off already booked in that month is subtracted. If
            // nothing is computed, the amount is left as it was.
            if (this._srodekTrwaly.Metoda == 4 /*AmortyzacjaRodzaj_Naturalna*/)
            {
                DepreciationPlanElem item = new DepreciationPlanElem();
                item.GrossDocumentStartMonth = plus.GetGrossStartValue();
                item.DepreciationBase = plus.GetDepreciationBase();


                var rrr = this._depreciationPlanGenerator.ComputeDepreciationValuesByNaturalMethod(item, this._writeOffYearMonth.Value, BalanceSheetOrCost.Cost);

                if (rrr.Computed)
                {
                    plus.SetAmount(
                        this._depreciationPlanGenerator.RoundDepreciationValue(rrr.Value)
                        - plus.GetExistingWriteOff());

                    return;
                }

            }
            else
            {
                // Other methods post planned minus booked since the period start, for example 300
                // - 200 = 100. A negative result means more was booked than planned.
                plus.SetAmount(plus.GetWriteOffPlan() - plus.GetWriteOffDocumentNet());
            }
        }

        //Korekta bilansowa
        private void CorrectWriteOffsTempValueBalanceSheet(DepreciationTotals minus)
        {
            // Same logic as the cost correction, using MetodaBil and the Accounting fields of a
            // temporary element.
            if (this._srodekTrwaly.MetodaBil == 4 /*AmortyzacjaRodzaj_Naturalna*/)
            {
                DepreciationPlanElem item = new DepreciationPlanElem();
                item.GrossDocumentStartMonthAccounting = minus.GetGrossStartValue();
                item.DepreciationBaseAccounting = minus.GetDepreciationBase();


                var rrr = this._depreciationPlanGenerator.ComputeDepreciationValuesByNaturalMethod(item, this._writeOffYearMonth.Value, BalanceSheetOrCost.BalanceSheet);

                if (rrr.Computed)
                {
                    minus.SetAmount(
                        this._depreciationPlanGenerator.RoundDepreciationValue(rrr.Value)
                        - minus.GetExistingWriteOff());

                    return;
                }
            }
            else
            {
                minus.SetAmount(minus.GetWriteOffPlan() - minus.GetWriteOffDocumentNet());
            }
        }

        //Odpis w miesiącu wyliczenia i jednocześnie miesiącu przyjęcia/rozpoczęcia amortyzacji
        private void DocKstCorrection(DepreciationTotals plus, YearMonth prz, YearMonth yearMonth, YearMonth amo)
        {
            // When the write-off month is both the DataPrz month and the DataAmo month, the cap is
            // the month's net end value. Otherwise it is the net start value less what was already
            // booked this month.
            if (yearMonth == prz && yearMonth == amo)
            {
                if ((plus.GetNetEndValue() - plus.GetAmount() - this._zero) < 0)
                {
                    plus.SetAmount(plus.GetNetEndValue() - this._zero);
                    if (plus.GetAmount() < 0)
                    {
                        plus.SetAmount(0);
                        return;
                    }
                }
            }
            else
            {
                // Example: net start 1000, already booked 900 and amount 150 give 1000 - 900 - 150
                // = -50, so the amount becomes 100. A negative cap becomes 0.
                if (plus.GetNetStartValue() - plus.GetExistingWriteOff() - plus.GetAmount() - this._zero < 0)
                {
                    plus.SetAmount(plus.GetNetStartValue() - plus.GetExistingWriteOff() - this._zero);
                    if (plus.GetAmount() < 0)
                    {
                        plus.SetAmount(0);
                    }
                }
            }
        }
        //Odpis w miesiącu wyliczenia i jednocześnie miesiącu przyjęcia/rozpoczęcia amortyzacji
        private static void DocBilCorrection(DepreciationTotals minus, YearMonth prz, YearMonth yearMonth, YearMonth umo)
        {
            // Balance-sheet counterpart of DocKstCorrection, using DataUmo. Here the else branch
            // leaves a negative cap as it is, and no _zero term is subtracted.
            if (yearMonth == prz && yearMonth == umo)
            {
                if ((minus.GetNetEndValue() - minus.GetAmount()) < 0)
                {
                    minus.SetAmount(minus.GetNetEndValue());
                    if (minus.GetAmount() < 0)
                    {
                        minus.SetAmount(0);
                        return;
                    }
                }
            }
            else
            {
                if ((minus.GetNetStartValue() - minus.GetExistingWriteOff() - minus.GetAmount()) < 0)
                {
                    minus.SetAmount(minus.GetNetStartValue() - minus.GetExistingWriteOff());
                }
            }
        }


        private PritenoResult<IDokumentST> CreateDocuments(DepreciationTotals plus, DepreciationTotals minus)
        {
            using (IPritenoSession session = this._pritenoApplication.CreateSession())
            {
                // A new document is added to a new session's collection. Save below is reached
                // only when at least one amount is nonzero.
                IDokumentST doc = session.CreateCollection<DokumentST>().AddNew();

                doc.SrodekTrwaly = (SrodekTrwaly)this._srodekTrwaly;
                doc.Typ = this._srodekTrwaly.Typ;
                doc.Grupa = _srodekTrwaly.Grupa;
                doc.TypDokumentu = 3;

                // The operation date is the first day of the month after the write-off month minus
                // one day, i.e. the last day of the write-off month. For March, 1 April minus one
                // day gives 31 March; for December, the month rolls to January of the next year
                // and gives 31 December.
                this.GetLastMonthDate(this._writeOffYearMonth.Value, out YearMonth dtope);

                doc.DataOpe = dtope.AsStartOfMonthDateTime().AddDays(-1);
                doc.KwotaBilan = 0;
                doc.KwotaKoszt = 0;

                // The number is AM/year-month/group/Lp, with a two-digit month and the group cut
                // to at most 15 characters, so a March write-off starts with AM/<year>-03/.
                doc.Numer = string.Format("AM/{0}-{1}/{2}/{3}", this._writeOffYearMonth.Value.Year, this._writeOffYearMonth.Value.Month.ToString("00"),
                    this._srodekTrwaly.Grupa.Substring(0, Math.Min(this._srodekTrwaly.Grupa.Length, 15)), this._srodekTrwaly.Lp);

                doc.Kategoria = this._srodekTrwaly.Kategoria;
                doc.KategoriaOpis = string.Format("Amortyzacja za miesiąc {0}/{1}", this._writeOffYearMonth.Value.Year, this._writeOffYearMonth.Value.Month.ToString("00"));
                doc.MetodaBil = this._srodekTrwaly.MetodaBil;
                doc.Metoda = this._srodekTrwaly.Metoda;
                doc.StawkaBil = this._srodekTrwaly.StawkaBil;
                doc.Stawka = this._srodekTrwaly.Stawka;
                doc.WspolczynnikBil = this._srodekTrwaly.WspolczynnikBil;
                doc.Wspolczynnik = this._srodekTrwaly.Wspolczynnik;
                // KwotaUm takes the balance-sheet amount and KwotaAm the cost amount.
                doc.KwotaUm = minus.GetAmount();
                doc.KwotaAm = plus.GetAmount();

                // Checked again on the document's own fields, returning a failure before Save.
                if (doc.KwotaAm == 0 && doc.KwotaUm == 0)
                {
                    this._fixedAssetsResourceWrapper.AddDepreciationZeroValuesError(_srodekTrwaly);
                    return PritenoResult<IDokumentST>.Fail().With(new DepreciationZeroValuesError(_srodekTrwaly));
                }
                doc.UwzglKsgBadRozw = this._srodekTrwaly.UwzglKsgBadRozw;
                doc.Zaklad = this._srodekTrwaly.Zaklad;

                session.Save();

                this._logger.LogInformation("Wygenerowano odpis na kwoty KwotaUm = {RedemptionAmount}, KwotaAm = {DepreciationAmount}", doc.KwotaUm.ToString("F2", CultureInfo.InvariantCulture), doc.KwotaAm.ToString("F2", CultureInfo.InvariantCulture));

                // Besides the log entry, a user-facing info naming the asset and document is
                // recorded before the success result.
                this._fixedAssetsResourceWrapper.AddDepreciationDocumentCreatedInfo(_srodekTrwaly, doc);
                return PritenoResult<IDokumentST>.Ok(doc);
            }
        }

        private void GetLastMonthAccountingPeriodStartAssetDate(ref int yearEndLastAccountingPeriodAssetStart, ref int monthEndLastAccountingPeriodAssetStart)
        {
            // Takes the start of the first accounting period, in the dictionary's enumeration
            // order, whose Start–End range contains the write-off month. The ref values are left
            // unchanged if none does.
            foreach (AccountingPeriodYmData item in this._depreciationPlanGenerator.AccountingPeriodYmDataDict.Select(kvp => kvp.Value))
            {
                if (_writeOffYearMonth.Value >= item.Start && _writeOffYearMonth.Value <= item.End)
                {
                    yearEndLastAccountingPeriodAssetStart = item.Start.Year;
                    monthEndLastAccountingPeriodAssetStart = item.Start.Month;
                    break;
                }
            }
        }

        private void GetLastMonthDate(YearMonth ym, out YearMonth dtope)
        {
            // Returns the month after ym, wrapping December to January of the next year.
            // CreateDocuments steps back one day from its first day.
            dtope = ym.Month < 12 ? new YearMonth(ym.Year, ym.Month + 1) :
                new YearMonth(ym.Year + 1, 1);
        }
        #endregion

        /// <summary>
        /// Per-side accumulator holding the sums over the period months, the write-off month's
        /// captured values and the resulting amount, with plain getters and setters.
        /// </summary>
        private sealed class DepreciationTotals
        {
            /// <summary>
            /// Planned write-offs summed from the period start through the write-off month.
            /// </summary>
            private decimal _writeOffPlan;
            /// <summary>
            /// Booked write-offs, net of PRZ, summed over the same months.
            /// </summary>
            private decimal _writeOffDocumentNet;
            /// <summary>
            /// Booked net write-off of the write-off month alone, used by the natural method and
            /// the caps.
            /// </summary>
            private decimal _existingWriteOff;
            private decimal _netStartValue;
            private decimal _grossStartValue;
            private decimal _netEndValue;
            private decimal _depreciationBase;
            /// <summary>
            /// Amount to post. It stays 0 until a correction sets it.
            /// </summary>
            private decimal _amount;

            public decimal GetWriteOffPlan()
            {
                return _writeOffPlan;
            }

            public void SetWriteOffPlan(decimal value)
            {
                _writeOffPlan = value;
            }

            public decimal GetWriteOffDocumentNet()
            {
                return _writeOffDocumentNet;
            }

            public void SetWriteOffDocumentNet(decimal value)
            {
                _writeOffDocumentNet = value;
            }

            public decimal GetExistingWriteOff()
            {
                return _existingWriteOff;
            }

            public void SetExistingWriteOff(decimal value)
            {
                _existingWriteOff = value;
            }

            public decimal GetNetStartValue()
            {
                return _netStartValue;
            }

            public void SetNetStartValue(decimal value)
            {
                _netStartValue = value;
            }

            public decimal GetGrossStartValue()
            {
                return _grossStartValue;
            }

            public void SetGrossStartValue(decimal value)
            {
                _grossStartValue = value;
            }

            public decimal GetNetEndValue()
            {
                return _netEndValue;
            }

            public void SetNetEndValue(decimal value)
            {
                _netEndValue = value;
            }

            public decimal GetDepreciationBase()
            {
                return _depreciationBase;
            }

            public void SetDepreciationBase(decimal value)
            {
                _depreciationBase = value;
            }

            public decimal GetAmount()
            {
                return _amount;
            }

            public void SetAmount(decimal value)
            {
                _amount = value;
            }
        }
    }
}
