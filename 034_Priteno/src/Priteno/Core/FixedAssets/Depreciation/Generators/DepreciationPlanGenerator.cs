/*
 * Builds a month-by-month depreciation plan for one fixed asset, or for a list of them, tracking
 * the cost and balance-sheet sides of each month in parallel. Each public entry point first fills
 * the instance fields: the asset, the generation range, the extra parameters, the
 * accounting-period dictionary and the rounding settings. generujPlanAmo then fits the range to
 * accounting periods, loads seasonality and suspension months from the company database and checks
 * whether generation may go ahead. It then builds one DepreciationPlanElem per month from summed
 * history documents and from value computers chosen by depreciation method, correcting rounding
 * inside each accounting period as it goes. Because all of this lives in fields, an instance holds
 * one plan at a time, and its public compute, round and check methods read whatever the latest
 * generation left behind.
 */
using CDNSrtb;
using Dapper;
using Microsoft.Extensions.Logging;
using Priteno.Core.Abstractions;
using Priteno.Core.Common;
using Priteno.Core.FixedAssets.Config;
using Priteno.Core.FixedAssets.Depreciation.Generators.ValueComputers;
using Priteno.Core.FixedAssets.Resources;
using Priteno.Results;
using Priteno.Results.Abstraction;
using Priteno.Results.Messages;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;


namespace Priteno.Core.FixedAssets.Depreciation.Generators;
/// <summary>
/// Implements IDepreciationPlanGenerator. Nearly every private field below is rewritten by each
/// generation call, so two generations running on one instance at the same moment would read and
/// overwrite the same asset, range and dictionaries.
/// </summary>
public class DepreciationPlanGenerator : IDepreciationPlanGenerator
{
    /// <summary>
    /// Supplies the company connections for the seasonality, suspension and history queries in this
    /// class. It is also passed to every value computer and to AccountingPeriodDataService.
    /// </summary>
    private readonly IPritenoDbConnectionFactory pritenoDbConnectionFactory;
    /// <summary>
    /// Used only to open a session from which SrodekTrwaly is loaded by id in the id-based entry
    /// points.
    /// </summary>
    private readonly IPritenoApplication pritenoApplication;
    /// <summary>
    /// Read in PobierzKonfiguracje for the keys RozliczacInwestycje, ZaokraglenieAmortyzacji and
    /// GroszePrzyAmortyzacji, and handed to AccountingPeriodDataService.
    /// </summary>
    private readonly IPritenoConfiguration pritenoConfiguration;

    /// <summary>
    /// Kept as a field, not only used for this class's logger, because each value computer receives
    /// the factory and creates its own logger.
    /// </summary>
    private readonly ILoggerFactory loggerFactory;
    private readonly ILogger<DepreciationPlanGenerator> logger;
    /// <summary>
    /// Collects WarningDto and ErrorDto entries for the caller alongside the ILogger output. These
    /// are used when no accounting period is found, when the asset is disposed or fully
    /// depreciated, or when the period configuration has gaps.
    /// </summary>
    private readonly IPritenoLogsService logsService;
    /// <summary>
    /// The asset whose plan is being built. Each entry point assigns it before anything else reads
    /// it, and until then it holds null!, so RoundDepreciationValue and the Is... checks only work
    /// after a generation has started.
    /// </summary>
    private ISrodekTrwaly srodekTrwaly = null!;
    /// <summary>
    /// Turns the asset and mode into the user-facing error texts returned in failed results.
    /// </summary>
    private readonly FixedAssetsResourceWrapper fixedAssetsResourceWrapper;

    /// <summary>
    /// True only while generateForDocument runs. It switches how period bounds are found, which
    /// checks run, and which resource messages are chosen. The single-asset Generate resets it to
    /// false.
    /// </summary>
    private bool doGenerowaniaZDokumentu = false;
    /// <summary>
    /// The working generation range. It is rewritten several times during one run: when period
    /// bounds are resolved, when the start is moved for historic modifications, and when early
    /// months are cut off. Value computers and the seasonality and suspension queries receive
    /// whatever value it holds at their call time.
    /// </summary>
    private YearMonthRange okresGeneracji = null!;
    /// <summary>
    /// Document month in document mode, null in plan mode. UstalGraniceOkresuObrachunkowego tests
    /// for null to decide whether the document month or the processed month selects the accounting
    /// period.
    /// </summary>
    private YearMonth? ymDokumentuZmieniajacegoRodzajDzialalnosci = null;
    /// <summary>
    /// Extra options for the current run. IncludeExistingDocumentsWriteOffs and
    /// SkipFullyDepreciatedFixedAssetsMode are read here, and the rest travels into the value
    /// computers.
    /// </summary>
    private DepreciationAdditionalParameters parametryDodatkowe = null!;

    /// <summary>
    /// Value computer for cost calculation
    /// </summary>
    private IDepreciationValueComputer? wyliczaczDlaAmortyzacjiDoKosztow = null;

    /// <summary>
    /// Value computer for balance sheet calculation
    /// </summary>
    private IDepreciationValueComputer? wyliczaczDlaAmortyzacjiDoCelowDoch = null;

    /// <summary>
    /// Value computer for natural method calculation (cost)
    /// </summary>
    private IDepreciationValueComputer? wyliczaczDlaAmortyzacjiDoKosztowMetLiniow = null;

    /// <summary>
    /// Value computer for natural method calculation (balance sheet)
    /// </summary>
    private IDepreciationValueComputer? wyliczaczDlaAmortyzacjiDoCelowDochMetNatu = null;


    /// <summary>
    /// Settlement of investments as investment relief
    /// </summary>
    private int okreslonyUmorzenieZnoszeniePrzy;

    /// <summary>
    /// Depreciation rounding
    /// </summary>
    private decimal zaokraglenieAmortyzacji;

    /// <summary>
    /// Grosze settled cumulatively within the accounting period
    /// </summary>
    private bool amortyzowacWyłącznieGroszami;

    /// <summary>
    /// Accounting periods keyed by int, each value giving Start, End and Length. Most lookups in
    /// this class scan the values in dictionary order and take the first period containing a month.
    /// A month outside every period makes UzupelnijWartosciZDokumentow fail, and leaves the bounds
    /// and flags computed by other lookups at their defaults.
    /// </summary>
    private IDictionary<int, AccountingPeriodYmData> dicOkresyRozrachunkowe = null!;

    /// <summary>
    /// Correction to depreciation
    /// </summary>
    private decimal korekterAmortyzacji = 0;

    /// <summary>
    /// Write-off reduction by investment relief
    /// </summary>
    private decimal obnizenieOdpisuOtrzymaneDokumenty = 0;

    /// <summary>
    /// True in plan mode. Only SprawdzWarunkiGeneracji reads it, to decide whether the
    /// status-on-month check runs.
    /// </summary>
    private bool GeneracjaPlanu => !doGenerowaniaZDokumentu;

    /// <summary>
    /// Exposes the dictionary loaded by the latest generation. Before any generation it is still
    /// the null! placeholder.
    /// </summary>
    public IDictionary<int, AccountingPeriodYmData> AccountingPeriodYmDataDict { get { return dicOkresyRozrachunkowe; } }

    /// <summary>
    /// Dictionary informing about depreciation suspensions (Costs)
    /// </summary>
    public Dictionary<int, bool> CostSuspensionsDictionary { get { return slownikZawieszeniaAmo; } }

    /// <summary>
    /// Dictionary informing about depreciation suspensions (Balance Sheet)
    /// </summary>
    public Dictionary<int, bool> BalanceSheetSuspensionsDictionary { get { return slownikZawieszeniaAmoBil; } }


    // Czy miesiące o indeksach na liście są miesiącami zwolnionmi z amortyzacji z powodu sezonowości (dla kosztów)
    private readonly Dictionary<int, bool> slownikSezonKosztowe = new Dictionary<int, bool>();

    // Czy miesiące o indeksach na liście są miesiącami zwolnionmi z amortyzacji z powodu sezonowości (dla wartości bilansowej)
    private readonly Dictionary<int, bool> slownikSezonBilansowe = new Dictionary<int, bool>();

    // Czy miesiące o indeksach na liście są miesiącami zwolnionmi z amortyzacji z powodu zawieszenia amortyzacji (dla kosztów)
    private readonly Dictionary<int, bool> slownikZawieszeniaAmo = new Dictionary<int, bool>();

    // Czy miesiące o indeksach na liście są miesiącami zwolnionmi z amortyzacji z powodu zawieszenia amortyzacji (dla wartości bilansowej)
    private readonly Dictionary<int, bool> slownikZawieszeniaAmoBil = new Dictionary<int, bool>();


    /// <summary>
    /// Stores the dependencies and creates the class logger. No configuration or database access
    /// happens until a generation method is called.
    /// </summary>
    public DepreciationPlanGenerator(
        IPritenoDbConnectionFactory pritenoDbConnectionFactory,
        IPritenoApplication pritenoApplication,
        IPritenoConfiguration pritenoConfiguration,
        ILoggerFactory loggerFactory,
        IPritenoLogsService pritenoLogsService,
        FixedAssetsResourceWrapper fixedAssetsResourceWrapper)
    {
        this.pritenoDbConnectionFactory = pritenoDbConnectionFactory;
        this.pritenoApplication = pritenoApplication;
        this.pritenoConfiguration = pritenoConfiguration;
        this.loggerFactory = loggerFactory;
        // The logger comes from the injected factory rather than being injected directly, because
        // the factory itself is also needed later for the value computers.
        this.logger = this.loggerFactory.CreateLogger<DepreciationPlanGenerator>();
        this.logsService = pritenoLogsService;
        this.fixedAssetsResourceWrapper = fixedAssetsResourceWrapper;
    }

    /// <summary>
    /// Metoda do generowania planów amortyzacji Ś.T. i WNiP na zadany okres
    /// </summary>
    /// <param name="fixedAssetsIDs">Id Ś.T. lub WNiP dla których chcemy wygenerować plan</param>
    /// <param name="yearMonthRange">Okres dla którego chcemy wygenerować plan</param>
    /// <param name="depreciationAdditionalParameters">Parametry generacji</param>
    /// <returns>Lista wygenerowanych planów (jeden plan dla jednego Ś.T. lub WNiP)</returns>
    public List<PritenoResult<DepreciationPlan>> Generate(ICollection<int> fixedAssetsIDs, YearMonthRange yearMonthRange, DepreciationAdditionalParameters depreciationAdditionalParameters)
    {
        // Logs the batch once, picking the asset kind wording from AssetKind. Any value other than
        // NormalAsset gets the intangible-assets wording.
        logger.LogInformation("Generacja planów amortyzacji dla zadanych dla zadanych {ObjType} za okres od {YearMonthFrom} do {YearMonthTo}",
            depreciationAdditionalParameters.AssetKind == AssetType.NormalAsset ? "środków trwałych" : "wartosci niematerialnych i prawnych",
            yearMonthRange.From.ToString(),
            yearMonthRange.To.ToString());
        var lstResult = new List<PritenoResult<DepreciationPlan>>();
        // Ids are processed one after another through the single-asset overload, which resets the
        // per-run fields, so the list holds one result per id in input order. Failures that
        // generujPlanAmo catches come back as failed entries and do not stop the loop.
        foreach (var item in fixedAssetsIDs)
        {
            var single = Generate(item, yearMonthRange, depreciationAdditionalParameters);
            lstResult.Add(single);
        }

        return lstResult;
    }

    /// <summary>
    /// Metoda do generowania planu amortyzacji Ś.T. lub WNiP na zadany okres
    /// </summary>
    /// <param name="fixedAssetId">Id Ś.T. lub WNiP dla którego chcemy wygenerować plan</param>
    /// <param name="yearMonthRange">Okres dla którego chcemy wygenerować plan</param>
    /// <param name="depreciationAdditionalParameters">Parametry generacji</param>
    /// <returns>Wygenerowany plan</returns>
    public PritenoResult<DepreciationPlan> Generate(int fixedAssetId, YearMonthRange yearMonthRange, DepreciationAdditionalParameters depreciationAdditionalParameters)
    {
        // Clears any document-mode state left by an earlier generateForDocument call on this
        // instance, before the plan-mode range is stored.
        doGenerowaniaZDokumentu = false;
        ymDokumentuZmieniajacegoRodzajDzialalnosci = null;

        okresGeneracji = yearMonthRange;
        parametryDodatkowe = depreciationAdditionalParameters;

        // The session is disposed when this method returns. srodekTrwaly is loaded through it and
        // then read throughout the generation below.
        using var session = pritenoApplication.CreateSession();
        srodekTrwaly = session.CreateObject<SrodekTrwaly>(fixedAssetId);
        logger.LogInformation("Generacja planu amortyzacji dla {ObjName} za okres od {YearMonthFrom} do {YearMonthTo}", srodekTrwaly.FullDisplayIdent, yearMonthRange.From.ToString(), yearMonthRange.To.ToString());

        // Reads the rounding and relief configuration, and loads accounting periods for the years
        // of the requested range.
        InicjujProcesGeneracji();

        // With existing document write-offs included, the period dictionary is loaded again, from
        // the acquisition year to the end year. This replaces the one loaded just above, so months
        // back to DataPrz can be placed in a period.
        if (depreciationAdditionalParameters.IncludeExistingDocumentsWriteOffs)
        {
            PobierzKonfigHistorycznaRokamiObrAmortyzacji(srodekTrwaly.DataPrz.Year, yearMonthRange.To.Year);
        }
        // Must follow the configuration load, because it reads okreslonyUmorzenieZnoszeniePrzy,
        // which PobierzKonfiguracje sets.
        PobierzParametryWyliczania();
        return generujPlanAmo();
    }

    /// <summary>
    /// Metoda służąca do generowania planu amortyzacji dla Ś.T.(WNiP) na dzień - rok i miesiąc - zdokumentowania zmian
    /// </summary>
    /// <param name="fixedAssetId">>Id Ś.T. lub WNiP dla którego chcemy wygenerować plan</param>
    /// <param name="documentYearAndMonth">Rok i miesiąc zdokumentowania zmiany(zmian)</param>
    /// <param name="depreciationAdditionalParameters">Parametry używane do generacji</param>
    /// <returns>Wygenerowany plan amortyzacji</returns>
    public PritenoResult<DepreciationPlan> GenerateForDocument(int fixedAssetId, YearMonth documentYearAndMonth, DepreciationAdditionalParameters depreciationAdditionalParameters)
    {
        // Loads the asset by id and then follows the same document-mode path as the overload
        // taking an asset object.
        return generateForDocumentByAssetlId(fixedAssetId, documentYearAndMonth, depreciationAdditionalParameters);
    }

    /// <summary>
    /// Metoda służąca do generowania planu amortyzacji dla Ś.T.(WNiP) na dzień - rok i miesiąc - zdokumentowania zmian
    /// </summary>
    /// <param name="fixedAsset">Środek trwały lub wartość niematerialna na którego zmiany chcemy uwzględnić</param>
    /// <param name="documentYearAndMonth">Rok i miesiąc zdokumentowania zmiany(zmian)</param>
    /// <param name="depreciationAdditionalParameters">Parametry używane w generowaniu planu</param>
    /// <returns>Wygenerowany plan amortyzacji</returns>
    public PritenoResult<DepreciationPlan> GenerateForDocument(ISrodekTrwaly fixedAsset, YearMonth documentYearAndMonth, DepreciationAdditionalParameters depreciationAdditionalParameters)
    {
        // Uses the supplied asset object as it is, without loading it again from the database.
        return generateForDocument(fixedAsset, documentYearAndMonth, depreciationAdditionalParameters);
    }

    /// <summary>
    /// Opens a session only to materialise the asset. The generation itself runs inside the using
    /// scope.
    /// </summary>
    private PritenoResult<DepreciationPlan> generateForDocumentByAssetlId(int assetId, YearMonth documentYearAndMonth, DepreciationAdditionalParameters depreciationAdditionalParameters)
    {
        using var session = pritenoApplication.CreateSession();
        srodekTrwaly = session.CreateObject<SrodekTrwaly>(assetId);
        return generateForDocument(srodekTrwaly, documentYearAndMonth, depreciationAdditionalParameters);
    }

    /// <summary>
    /// Document-mode generation. okresGeneracji is not taken from the caller here;
    /// UstalOkresGeneracji derives it from the document month.
    /// </summary>
    private PritenoResult<DepreciationPlan> generateForDocument(ISrodekTrwaly asset, YearMonth documentYearAndMonth, DepreciationAdditionalParameters depreciationAdditionalParameters)
    {
        // Sets document mode and the document month before UstalOkresGeneracji runs, because that
        // method dereferences ymDokumentuZmieniajacegoRodzajDzialalnosci with the ! operator.
        doGenerowaniaZDokumentu = true;
        ymDokumentuZmieniajacegoRodzajDzialalnosci = documentYearAndMonth;
        parametryDodatkowe = depreciationAdditionalParameters;

        srodekTrwaly = asset;
        logger.LogInformation("Generacja planu amortyzacji dla {ObjName} na potrzeby generacji dokumnentu za miesiąc {YearMonth}", srodekTrwaly.FullDisplayIdent, documentYearAndMonth.ToString());
        // Loads configuration and periods from the acquisition year up to the document year, then
        // sets the range to the accounting period containing the document month.
        UstalOkresGeneracji();

        if (depreciationAdditionalParameters.IncludeExistingDocumentsWriteOffs)
        {
            // As in plan mode, this reloads the period dictionary over the derived range so
            // earlier months can be located.
            PobierzKonfigHistorycznaRokamiObrAmortyzacji(srodekTrwaly.DataPrz.Year, okresGeneracji.To.Year);
        }

        PobierzParametryWyliczania();
        return generujPlanAmo();
    }

    /// <summary>
    /// Plan-mode initialisation: the configuration and period dictionary cover only the years of
    /// the range passed to Generate.
    /// </summary>
    private void InicjujProcesGeneracji()
    {
        PobierzKonfiguracje(okresGeneracji.From.Year, okresGeneracji.To.Year);
    }

    /// <summary>
    /// The range is built from the document month used as both first and last month, so it becomes
    /// the whole accounting period around that month. With calendar-year periods, a document month
    /// of 2023-05 gives 2023-01 to 2023-12.
    /// </summary>
    private void UstalOkresGeneracji()
    {
        PobierzKonfiguracje(
            srodekTrwaly.DataPrz.Year,
            ymDokumentuZmieniajacegoRodzajDzialalnosci!.Value.Year);

        var pierwszyRok = ymDokumentuZmieniajacegoRodzajDzialalnosci!.Value;
        var ostatniRok = ymDokumentuZmieniajacegoRodzajDzialalnosci!.Value;
        UstalSytuacjeOkresuObrachunkowego(pierwszyRok, ostatniRok, out okresGeneracji);
    }

    /// <summary>
    /// Defaults to January of the first month's year through December of the last month's year,
    /// then narrows or widens to the periods actually containing those months. With a period from
    /// 2022-07 to 2023-06 and a first month of 2023-03, the start becomes 2022-07.
    /// </summary>
    private void UstalSytuacjeOkresuObrachunkowego(YearMonth firstAssetMonth, YearMonth lastAssetMonth, out YearMonthRange okres)
    {
        var pierwszyRok = new YearMonth(firstAssetMonth.Year, 1);
        var ostatniRok = new YearMonth(lastAssetMonth.Year, 12);

        // Every period is checked and a later match overwrites an earlier one. If no period
        // contains a month, the calendar-year default for that end is kept.
        foreach (var item in dicOkresyRozrachunkowe.Select(kvp => kvp.Value))
        {
            if (firstAssetMonth >= item.Start && firstAssetMonth <= item.End)
            {
                pierwszyRok = item.Start;
            }

            if (lastAssetMonth >= item.Start && lastAssetMonth <= item.End)
            {
                ostatniRok = item.End;
            }
        }

        okres = new YearMonthRange(pierwszyRok, ostatniRok);
    }

    /// <summary>
    /// Runs one full generation for srodekTrwaly from the fields set by the entry point. Every
    /// exception raised inside is turned into a failed result by ZwrocBladGeneracji instead of
    /// propagating.
    /// </summary>
    private PritenoResult<DepreciationPlan> generujPlanAmo()
    {
        try
        {
            // UstalOkresPlanu returns false only when no period start is found. A missing end
            // leaves okres null, which is treated as the same failure.
            if (!UstalOkresPlanu(out var okres) || okres == null)
            {
                var msg = fixedAssetsResourceWrapper.DepreciationPlanNoPeriod(srodekTrwaly);
                logger.LogError(msg);
                return PritenoResult<DepreciationPlan>.Fail(new ErrorDto(msg));
            }

            // In plan mode without existing write-offs, the range start is moved back to the
            // period containing the acquisition month, so planned values accumulate from the
            // beginning. The flag records that months before the requested start must be removed
            // afterwards.
            var dostosowanoOkresDoModyfikacjiWprogramie = false;
            // Captures the start month as resolved so far, before any move for historic
            // modifications. It serves as the first month counted in totals, the first month kept,
            // and the month the generation checks run against.
            var (fromModYear, fromModMonth) = okresGeneracji.From;
            if (doGenerowaniaZDokumentu is false && parametryDodatkowe.IncludeExistingDocumentsWriteOffs is false)
            {
                okres = DostosujOkresDoHistorycznychModyfikacji(fromModYear, fromModMonth, out dostosowanoOkresDoModyfikacjiWprogramie);
            }

            // The plan header copies identification and both method, rate and coefficient sets
            // from the asset. Metoda and MetodaBil are cast straight to DepreciationMethod, and
            // IsAccounting is true for any non-zero Bilansowa.
            var planAmo = new DepreciationPlan
            {
                SrTId = srodekTrwaly.ID,
                FullDisplayIdent = srodekTrwaly.FullDisplayIdent,
                Name = srodekTrwaly.Nazwa1,
                OrderNumber = srodekTrwaly.Lp,
                InventoryNumber = srodekTrwaly.NrInwent,
                KRST = srodekTrwaly.KRST,
                DepreciationMethod = (DepreciationMethod)srodekTrwaly.Metoda,
                DepreciationRate = Convert.ToDecimal(srodekTrwaly.Stawka),
                DepreciationCoefficient = Convert.ToDecimal(srodekTrwaly.Wspolczynnik),
                DepreciationMethodAccounting = (DepreciationMethod)srodekTrwaly.MetodaBil,
                DepreciationRateAccounting = Convert.ToDecimal(srodekTrwaly.StawkaBil),
                DepreciationCoefficientAccounting = Convert.ToDecimal(srodekTrwaly.WspolczynnikBil),
                IsAccounting = srodekTrwaly.Bilansowa != 0,
                InvestmentRelief = srodekTrwaly.UlgaInwestyc
            };

            // Sprawdzenie podstawowych atrybutów warunkujących brak generacji
            if (!SprawdzWarunkiGeneracji(new YearMonth(fromModYear, fromModMonth), out var komunikatChyba))
            {
                // Validation failures are logged and returned as a failed result with no plan
                // elements.
                logger.LogError(komunikatChyba);
                return PritenoResult<DepreciationPlan>.Fail(new ErrorDto(komunikatChyba));
            }

            //Uwzględnienie w danym miesiącu zawieszeń amortyzacji i sezonowania
            UwzglednijSezonowoscIZawieszenia(okres);

            // Must run after UwzglednijSezonowoscIZawieszenia, because in document mode it reads
            // the seasonality and suspension dictionaries that step fills.
            if (!SprawdzMiesiacDokumentu(out komunikatChyba))
            {
                logger.LogError(komunikatChyba);
                return PritenoResult<DepreciationPlan>.Fail(new ErrorDto(komunikatChyba));
            }

            // Builds every month of okres into planAmo. Months before the captured start month
            // still get elements, because later months depend on them, but they are left out of
            // the write-off totals.
            PritenoResult<DepreciationPlanElem> aktualnyResult = GenerujPozycjePlanu(okres, new YearMonth(fromModYear, fromModMonth), planAmo);

            if (aktualnyResult.IsFail)
            {
                // Messages from the first failing month are passed on unchanged.
                return PritenoResult<DepreciationPlan>.Fail(aktualnyResult.Messages.ToArray());
            }

            // Drops the leading months that existed only to build up values, and restores
            // okresGeneracji.From to the captured start.
            if (dostosowanoOkresDoModyfikacjiWprogramie)
            {
                UsunPozycjeSprzedOkresu(fromModYear, fromModMonth, planAmo);
            }

            // In plan mode, when Stan is 1 or 2, document-side gross, base and net values after
            // DataLikw are cleared from the finished plan.
            if (!doGenerowaniaZDokumentu)
            {
                if (srodekTrwaly.Stan == 1 || srodekTrwaly.Stan == 2)
                {
                    WyzerujWartosciPoLikwidacji(planAmo);
                }
            }

            // Runs last, on the final element list, so the small remainder it looks for is the
            // final one in the plan.
            PrzeniesKoncowkeOdpisu(planAmo);

            return ZwrocWygenerowanyPlan(planAmo);
        }
        catch (Exception ex)
        {
            // The error message built here mentions whether the plan or the document mode failed.
            return ZwrocBladGeneracji(ex);
        }
    }

    /// <summary>
    /// The four month dictionaries are cleared on every run so months from a previous asset cannot
    /// leak in. They are filled only when the asset has the matching flag. Otherwise they stay
    /// empty, and the Is... checks answer true from the flag alone.
    /// </summary>
    private void UwzglednijSezonowoscIZawieszenia(YearMonthRange okres)
    {
        slownikSezonKosztowe.Clear();
        slownikSezonBilansowe.Clear();
        if (srodekTrwaly.Sezonowy != 0 || srodekTrwaly.SezonowyBil != 0)
        {
            UwzglednijSezonowosc(okres, srodekTrwaly.Sezonowy != 0, srodekTrwaly.SezonowyBil != 0);
        }

        slownikZawieszeniaAmo.Clear();
        slownikZawieszeniaAmoBil.Clear();
        if (srodekTrwaly.ZawieszenieAmoKst != 0 || srodekTrwaly.ZawieszenieAmoBil != 0)
        {
            UwzglednijZawieszenia(okres, srodekTrwaly.ZawieszenieAmoKst != 0, srodekTrwaly.ZawieszenieAmoBil != 0);
        }
    }

    /// <summary>
    /// Logs and returns success, using okresGeneracji for the reported range. After
    /// UsunPozycjeSprzedOkresu this range starts at the originally requested month.
    /// </summary>
    private PritenoResult<DepreciationPlan> ZwrocWygenerowanyPlan(DepreciationPlan plan)
    {
        logger.LogInformation("Wygenerowano plan dla {ObjName} za okres od {YearMonthFrom} do {YearMonthTo}",
            srodekTrwaly.FullDisplayIdent, okresGeneracji.From.ToString(), okresGeneracji.To.ToString());
        var informacja = new InformationDto(string.Format("Wygenerowano plan dla {0} za okres od {1} do {2}", srodekTrwaly.FullDisplayIdent, okresGeneracji.From, okresGeneracji.To));

        return PritenoResult<DepreciationPlan>.Ok(plan, informacja);
    }

    /// <summary>
    /// Builds the failure from the exception. srodekTrwaly and okresGeneracji are read for the log,
    /// so they are expected to be set by the time an exception can occur.
    /// </summary>
    private PritenoResult<DepreciationPlan> ZwrocBladGeneracji(Exception ex)
    {
        logger.LogError(ex, "Nie wygenerowano planu dla {ObjName} za okres od {YearMonthFrom} do {YearMonthTo}",
            srodekTrwaly.FullDisplayIdent, okresGeneracji.From.ToString(), okresGeneracji.To.ToString());
        var messageError = fixedAssetsResourceWrapper.DepreciationPlanGenerationError(srodekTrwaly, doGenerowaniaZDokumentu, ex);

        return PritenoResult<DepreciationPlan>.Fail(messageError);
    }

    /// <summary>
    /// Metoda odpowiada za dostosowanie okresu generacji
    /// do aktualnych ustawień okresów obrachunkowych w programie (jeżeli w historii były modyfikowane)
    /// </summary>
    private YearMonthRange DostosujOkresDoHistorycznychModyfikacji(
        int rokOd,
        int miesiacOd,
        out bool wymaganoDostosowanya)
    {
        // First step: moves the range start to the period containing the acquisition month, and
        // flags when the start held before that move differs from the given month.
        wymaganoDostosowanya = WymaganoDostosowanie(
            rokOd, miesiacOd);

        // Second step: aligns the start month to the period overlapping the start year. The ref
        // flag can be switched on here but never back off.
        var okres = ZastosujDostosowanie(
            rokOd, miesiacOd, ref wymaganoDostosowanya);

        return okres;
    }

    /// <summary>
    /// Finds the first period containing the month of DataPrz. If DataPrz is 2019-04 and a period
    /// runs 2019-01 to 2019-12, okresGeneracji.From becomes 2019-01. If no period contains it, the
    /// year and month stay 0 and the range is left untouched.
    /// </summary>
    private bool WymaganoDostosowanie(
        int rokOd,
        int miesiacOd)
    {
        var wymagano = false;
        var year = 0;
        var month = 0;
        var yearMonth = new YearMonth(srodekTrwaly.DataPrz);
        foreach (var item in dicOkresyRozrachunkowe.Select(kvp => kvp.Value))
        {
            if (yearMonth >= item.Start && yearMonth <= item.End)
            {
                year = item.Start.Year;
                month = item.Start.Month;
                if ((okresGeneracji.From.Year == rokOd && okresGeneracji.From.Month == miesiacOd) is false)
                {
                    wymagano = true;
                }

                break;
            }
        }

        if (year != 0 && month != 0)
        {
            okresGeneracji = new YearMonthRange(new YearMonth(year, month), okresGeneracji.To);
        }
        return wymagano;
    }

    /// <summary>
    /// Compares by year only: each period whose start and end years enclose the start year supplies
    /// its start month, and a later match wins. With From at 2019-01, a given month of 2023-01 and
    /// a period from 2019-01 to 2019-12, the flag is set because 2019-01 differs from 2023-01.
    /// </summary>
    private YearMonthRange ZastosujDostosowanie(
        int rokOd,
        int miesiacOd,
        ref bool wymaganoDostosowanya)
    {
        var rok = okresGeneracji.From.Year;
        var miesiac = okresGeneracji.From.Month;
        foreach (var item in dicOkresyRozrachunkowe.Select(kvp => kvp.Value))
        {
            if (rok >= item.Start.Year && rok <= item.End.Year)
            {
                miesiac = item.Start.Month;
                if ((item.Start.Year == rokOd && item.Start.Month == miesiacOd) is false)
                {
                    wymaganoDostosowanya = true;
                }
            }
        }

        // The start year is kept and only the month is replaced, and only when it actually
        // differs.
        if (miesiac != okresGeneracji.From.Month)
        {
            okresGeneracji = new YearMonthRange(new YearMonth(okresGeneracji.From.Year, miesiac), okresGeneracji.To);
        }

        return okresGeneracji;
    }

    /// <summary>
    /// A month of 0 on either bound marks the range as not yet fixed, so both ends are resolved
    /// from the periods. A fully specified range is used exactly as given.
    /// </summary>
    private bool UstalOkresPlanu(out YearMonthRange okres)
    {
        okres = null!;
        if (okresGeneracji.From.Month == 0 || okresGeneracji.To.Month == 0)
        {
            if (!UstalPoczatekOkresuPlanu(out var poczatek))
            {
                return false;
            }

            UstalKoniecOkresuPlanu(out var koniec);

            if (poczatek != null
                && koniec != null)
            {
                // The range is built only when both bounds were found. Otherwise okres stays null
                // and the caller fails.
                okres = new YearMonthRange(poczatek.Value, koniec.Value);
            }
        }
        else
        {
            okres = okresGeneracji;
        }

        return true;
    }

    /// <summary>
    /// Matches periods by year overlap and keeps the last match. In plan mode any overlapping
    /// period qualifies. In document mode only periods starting no later than the document month
    /// count, so a period beginning after the document is skipped.
    /// </summary>
    private bool UstalPoczatekOkresuPlanu(out YearMonth? poczatek)
    {
        poczatek = default(YearMonth?);
        var miesiac = 0;
        foreach (var item in dicOkresyRozrachunkowe.Select(kvp => kvp.Value))
        {
            if (okresGeneracji.From.Year >= item.Start.Year && okresGeneracji.From.Year <= item.End.Year)
            {
                if (doGenerowaniaZDokumentu is false)
                {
                    miesiac = item.Start.Month;
                    poczatek = item.Start;
                }
                if (doGenerowaniaZDokumentu)
                {
                    if (new YearMonth(item.Start.Year, item.Start.Month) <= ymDokumentuZmieniajacegoRodzajDzialalnosci!.Value)
                    {
                        miesiac = item.Start.Month;
                        poczatek = item.Start;
                    }
                }
            }
        }

        // Writes the resolved start month back into okresGeneracji, keeping the original start
        // year.
        if (miesiac != 0)
        {
            okresGeneracji = new YearMonthRange(new YearMonth(okresGeneracji.From.Year, miesiac), okresGeneracji.To);
        }

        // With no matching period, a warning is logged to the logs service and the generation
        // stops at the caller.
        if (poczatek == null)
        {
            logsService.Add(new WarningDto(Resource.Depreciation_Warn_Plan_NoOOb));
            return false;
        }

        return true;
    }


    /// <summary>
    /// Mirror of the start lookup for the range end: the last period overlapping the end year wins,
    /// and in document mode that period must end no earlier than the document month. No warning is
    /// raised when nothing matches.
    /// </summary>
    private void UstalKoniecOkresuPlanu(out YearMonth? koniec)
    {
        koniec = default;
        int miesiac = 0;
        foreach (var item in dicOkresyRozrachunkowe.Select(kvp => kvp.Value))
        {
            if (okresGeneracji.To.Year >= item.Start.Year && okresGeneracji.To.Year <= item.End.Year)
            {
                if (doGenerowaniaZDokumentu is false
                    || item.End >= ymDokumentuZmieniajacegoRodzajDzialalnosci!.Value)
                {
                    miesiac = item.End.Month;
                    koniec = item.End;
                }
            }
        }

        if (miesiac != 0)
        {
            okresGeneracji = new YearMonthRange(okresGeneracji.From, new YearMonth(okresGeneracji.To.Year, miesiac));
        }
    }

    /// <summary>
    /// Rows of type 1 drive the cost dictionary and every other type drives the balance-sheet
    /// dictionary. When Bilansowa is 0 the cost dictionary is a copy of the balance-sheet one, so
    /// both tracks skip the same months.
    /// </summary>
    private void UwzglednijSezonowosc(YearMonthRange okres, bool sezonowyKoszty, bool sezonowyBilans)
    {
        var miesiaceTyp1 = new List<int>();
        var miesiacePozostale = new List<int>();
        PobierzMiesiaceSezonowosci(miesiaceTyp1, miesiacePozostale);
        UstalSezonowoscBilansowa(okres, sezonowyBilans, miesiacePozostale);
        if (srodekTrwaly.Bilansowa != 0)
        {
            // Only this branch uses sezonowyKoszty. In the copy branch, the balance-sheet flag
            // alone decides the cost months too.
            UstalSezonowoscKosztowa(okres, sezonowyKoszty, miesiaceTyp1);
        }
        else
        {
            foreach (var kvp in slownikSezonBilansowe)
            {
                slownikSezonKosztowe[kvp.Key] = kvp.Value;
            }
        }
    }

    /// <summary>
    /// Reads cdn.TrwaleMaska rows for the asset, with month keys in YearMonth.AsInt() form. The
    /// bounds come from okresGeneracji at call time, not from the okres argument used by the
    /// callers.
    /// </summary>
    private void PobierzMiesiaceSezonowosci(ICollection<int> miesiaceTyp1, ICollection<int> miesiacePozostale)
    {
        var parameters = new
        { SrtID = srodekTrwaly.ID, RokMiesOd = okresGeneracji.From.AsInt(), RokMiesDo = okresGeneracji.To.AsInt() };

        string sqlSelect =
            "select SrM_Typ, SrM_RokMies from cdn.TrwaleMaska where srM_srTID = @SrtID and SrM_RokMies between @RokMiesOd AND @RokMiesDo";

        using var sqlConnection = pritenoDbConnectionFactory.CreateCompanyConnection();
        // Rows are materialised with ToList before being split into the two lists by SrM_Typ.
        foreach (var rekord in sqlConnection.Query<SeasonalityRecord>(sqlSelect, parameters).ToList())
        {
            if (rekord.SrM_Typ == 1)
                miesiaceTyp1.Add(rekord.SrM_RokMies);
            else
                miesiacePozostale.Add(rekord.SrM_RokMies);
        }
    }

    /// <summary>
    /// Every month of the range gets a key, with false meaning excluded by season and true meaning
    /// depreciable. When the asset is not seasonal on this track, all months get true.
    /// </summary>
    private void UstalSezonowoscBilansowa(YearMonthRange okres, bool sezonowy, ICollection<int> miesiace)
    {
        foreach (int item in okres.GetMonthsIncludingEndOfRange().Select(ym => ym.AsInt()))
        {
            if (sezonowy && miesiace.Contains(item))
            {
                slownikSezonBilansowe[item] = false;  // miesiąc NIE podlega amortyzacji z powodu sezonowości
            }
            else
            {
                slownikSezonBilansowe[item] = true; // miesiąc podlega amortyzacji
            }
        }
    }

    /// <summary>
    /// Same filling as the balance-sheet variant but for costs, fed only with type 1 rows.
    /// </summary>
    private void UstalSezonowoscKosztowa(YearMonthRange okres, bool sezonowy, ICollection<int> miesiace)
    {
        foreach (int item in okres.GetMonthsIncludingEndOfRange().Select(ym => ym.AsInt()))
        {
            if (sezonowy && miesiace.Contains(item))
            {
                slownikSezonKosztowe[item] = false;  // miesiąc NIE podlega amortyzacji z powodu sezonowości
            }
            else
            {
                slownikSezonKosztowe[item] = true;  // miesiąc podlega amortyzacji
            }
        }
    }

    /// <summary>
    /// Same split as seasonality, but for suspensions. In these dictionaries true means suspended,
    /// the opposite of the seasonality dictionaries, where true means depreciable.
    /// </summary>
    private void UwzglednijZawieszenia(YearMonthRange okres,
        bool wyliczacAmoDlaKosztow,
        bool wyliczacAmoDlaBilansu)
    {
        var miesiaceTyp1 = new List<int>();
        var miesiacePozostale = new List<int>();
        PobierzMiesiaceZawieszen(miesiaceTyp1, miesiacePozostale);
        UstalZawieszeniaBilansowe(okres, wyliczacAmoDlaBilansu, miesiacePozostale);
        if (srodekTrwaly.Bilansowa != 0)
        {
            UstalZawieszeniaKosztowe(okres, wyliczacAmoDlaKosztow, miesiaceTyp1);
        }
        else
        {
            foreach (var kvp in slownikZawieszeniaAmoBil)
            {
                slownikZawieszeniaAmo[kvp.Key] = kvp.Value;
            }
        }
    }

    /// <summary>
    /// Reads cdn.TrwaleZawieszeniaAmo rows for the asset within okresGeneracji and splits them by
    /// SrZA_Typ, with type 1 going to costs.
    /// </summary>
    private void PobierzMiesiaceZawieszen(ICollection<int> miesiaceTyp1, ICollection<int> miesiacePozostale)
    {
        var parameters = new
        { SrtID = srodekTrwaly.ID, RokMiesOd = okresGeneracji.From.AsInt(), RokMiesDo = okresGeneracji.To.AsInt() };

        string sqlSelect =
          "select SrZA_Typ, SrZA_RokMies from cdn.TrwaleZawieszeniaAmo where SrZA_SrTID = @SrtID and SrZA_RokMies between @RokMiesOd AND @RokMiesDo";

        using var sqlConnection = pritenoDbConnectionFactory.CreateCompanyConnection();
        foreach (var rekord in sqlConnection.Query<SuspensionRecord>(sqlSelect, parameters).ToList())
        {
            if (rekord.SrZA_Typ == 1)
                miesiaceTyp1.Add(rekord.SrZA_RokMies);
            else
                miesiacePozostale.Add(rekord.SrZA_RokMies);
        }
    }

    /// <summary>
    /// Each month of the range gets true only when suspension applies on this track and the month
    /// is listed, and false otherwise.
    /// </summary>
    private void UstalZawieszeniaBilansowe(YearMonthRange okres, bool zawieszenie, ICollection<int> miesiace)
    {
        foreach (int item in okres.GetMonthsIncludingEndOfRange().Select(ym => ym.AsInt()))
        {
            if (zawieszenie && miesiace.Contains(item))
            {
                slownikZawieszeniaAmoBil[item] = true;  // miesiąc z zawieszoną amortyzacją
            }
            else
            {
                slownikZawieszeniaAmoBil[item] = false; // miesiąc NIE podlega zawieszonej amortyzacji 
            }
        }
    }

    /// <summary>
    /// Cost counterpart of the balance-sheet suspension filling, driven by type 1 rows.
    /// </summary>
    private void UstalZawieszeniaKosztowe(YearMonthRange okres, bool zawieszenie, ICollection<int> miesiace)
    {
        foreach (int item in okres.GetMonthsIncludingEndOfRange().Select(ym => ym.AsInt()))
        {
            if (zawieszenie && miesiace.Contains(item))
            {
                slownikZawieszeniaAmo[item] = true;  // miesiąc z zawieszoną amortyzacją
            }
            else
            {
                slownikZawieszeniaAmo[item] = false;// miesiąc NIE podlega zawieszonej amortyzacji                          
            }
        }
    }

    /// <summary>
    /// Applies only in document mode. It fails only when the document month is not depreciable on
    /// both tracks, so a month excluded on one track alone still passes.
    /// </summary>
    private bool SprawdzMiesiacDokumentu(out string komunikat)
    {
        komunikat = string.Empty;
        if (doGenerowaniaZDokumentu)
        {
            var amortyzowanyBil =
                IsNotSeasonExcludedInThisMonth(ymDokumentuZmieniajacegoRodzajDzialalnosci!.Value.AsInt(), BalanceSheetOrCost.BalanceSheet)
                && IsNotSuspendedInThisMonth(ymDokumentuZmieniajacegoRodzajDzialalnosci!.Value.AsInt(), BalanceSheetOrCost.BalanceSheet);
            var amortyzowanyKoszt = false;

            if (srodekTrwaly.Bilansowa != 0)
            {
                amortyzowanyKoszt =
                    IsNotSeasonExcludedInThisMonth(ymDokumentuZmieniajacegoRodzajDzialalnosci!.Value.AsInt(), BalanceSheetOrCost.Cost)
                    && IsNotSuspendedInThisMonth(ymDokumentuZmieniajacegoRodzajDzialalnosci!.Value.AsInt(), BalanceSheetOrCost.Cost);
            }
            else
            {
                // Without a separate balance-sheet setting the cost result copies the
                // balance-sheet one, so a single exclusion there makes the check fail.
                amortyzowanyKoszt = amortyzowanyBil;
            }

            if (!amortyzowanyKoszt && !amortyzowanyBil)
            {
                komunikat = fixedAssetsResourceWrapper.DepreciationPlanAssetNoSubjectMonth(srodekTrwaly);
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// Creates the value computers, then builds months in ascending order. Each month reads the
    /// elements already added, so the order of the loop and of the Add call matters. The loop stops
    /// at the first failed month and returns that result.
    /// </summary>
    private PritenoResult<DepreciationPlanElem> GenerujPozycjePlanu(YearMonthRange okres, YearMonth poczatekOkresu, DepreciationPlan plan)
    {
        // A zero method value is checked separately for each track, so one track can have its net
        // values cleared while the other keeps its own.
        bool bezAmortyzacji = srodekTrwaly.Metoda == 0;
        bool bezAmortyzacjiBil = srodekTrwaly.MetodaBil == 0;
        // Must run before any month is computed, because ComputeDepreciationValues reads the
        // computer fields these calls set.
        UtworzWyliczaczeKosztowe();
        UtworzWyliczaczeBilansowe();

        PritenoResult<DepreciationPlanElem>? generujPlanAmoPozycja = null;

        var months = okres.GetMonthsIncludingEndOfRange();

        foreach (var item in months)
        {
            generujPlanAmoPozycja = generujPlanAmoPozycja = GenerujPozycjePlanuNaMiesiac(plan, item);

            if (generujPlanAmoPozycja.IsFail)
            {
                break;
            }

            DepreciationPlanElem pozycja = generujPlanAmoPozycja.Value;

            // dla metod bez amortyzacji zerowane są wartości netto i bieżące
            if (bezAmortyzacji)
            {
                pozycja.GrossDocumentCurrentMonth = 0;
                pozycja.ImprovementDocumentCurrentMonth = 0;
                pozycja.NetDocumentStartMonth = 0;
                pozycja.NetDocumentEndMonth = 0;
                pozycja.NetPlanStartMonth = 0;
                pozycja.NetPlanEndMonth = 0;
            }

            if (bezAmortyzacjiBil)
            {
                pozycja.GrossDocumentCurrentMonthAccounting = 0;
                pozycja.ImprovementDocumentCurrentMonthAccounting = 0;
                pozycja.NetDocumentStartMonthAccounting = 0;
                pozycja.NetDocumentEndMonthAccounting = 0;
                pozycja.NetPlanStartMonthAccounting = 0;
                pozycja.NetPlanEndMonthAccounting = 0;
            }

            // Added before the next month is built, so that month sees this element as the last
            // one.
            plan.Elements.Add(pozycja);

            // podstawowe
            plan.GrossDocumentEndPeriod = pozycja.GrossDocumentStartMonth;
            plan.GrossDocumentEndPeriodAccounting = pozycja.GrossDocumentStartMonthAccounting;

            // Write-off and deviation totals collect only from the requested start month onward,
            // even though earlier months are built as well.
            if (item >= poczatekOkresu)
            {
                plan.WriteOffsDocumentTotal += pozycja.WriteOffsDocument;
                plan.WriteOffsDocumentTotalAccounting += pozycja.WriteOffsDocumentAccounting;
                plan.WriteOffsPlanTotal += pozycja.WriteOffsPlan;
                plan.WriteOffsPlanTotalAccounting += pozycja.WriteOffsPlanAccounting;
                plan.DeviationTotal += pozycja.Deviation;
                plan.DeviationTotalAccounting += pozycja.DeviationAccounting;
            }

            // Also overwritten each month, so the final values come from the last element.
            plan.NetDocumentEndPeriod = pozycja.NetDocumentEndMonth;
            plan.NetDocumentEndPeriodAccounting = pozycja.NetDocumentEndMonthAccounting;
            plan.NetPlanEndPeriod = pozycja.NetPlanEndMonth;
            plan.NetPlanEndPeriodAccounting = pozycja.NetPlanEndMonthAccounting;
        }

        // Stays null only when okres yields no months at all, and that is reported as a failure.
        if (generujPlanAmoPozycja == null)
        {
            var msg = fixedAssetsResourceWrapper.DepreciationPlanAssetNoSubjectMonth(srodekTrwaly);
            logger.LogError(msg);
            return PritenoResult<DepreciationPlanElem>.Fail(new ErrorDto(msg));
        }

        return generujPlanAmoPozycja;
    }

    /// <summary>
    /// Chooses the main cost computer from Metoda. Linear and Natural share the linear computer,
    /// and DoNotDepreciate leaves no computer, so ComputeDepreciationValues returns a zero
    /// write-off. Each computer receives okresGeneracji and the period dictionary as they stand at
    /// this moment.
    /// </summary>
    private void UtworzWyliczaczeKosztowe()
    {
        switch ((DepreciationMethod)srodekTrwaly.Metoda)
        {
            case DepreciationMethod.OneTime:
                wyliczaczDlaAmortyzacjiDoKosztow = new DepreciationValueComputerOneTimeMethod(pritenoDbConnectionFactory,
                    false, srodekTrwaly, okresGeneracji,
                    new DepreciationAdditionalExtendedParameters(parametryDodatkowe, dicOkresyRozrachunkowe, obnizenieOdpisuOtrzymaneDokumenty),
                    loggerFactory);
                break;
            case DepreciationMethod.Linear:
            case DepreciationMethod.Natural:
                wyliczaczDlaAmortyzacjiDoKosztow = new DepreciationValueComputerLinearMethod(pritenoDbConnectionFactory,
                    false, srodekTrwaly, okresGeneracji,
                    new DepreciationAdditionalExtendedParameters(parametryDodatkowe, dicOkresyRozrachunkowe, obnizenieOdpisuOtrzymaneDokumenty),
                    loggerFactory);
                break;
            case DepreciationMethod.Degressive:
                wyliczaczDlaAmortyzacjiDoKosztow = new DepreciationValueComputerDegressiveMethod(pritenoDbConnectionFactory,
                    false, srodekTrwaly, okresGeneracji,
                    new DepreciationAdditionalExtendedParameters(parametryDodatkowe, dicOkresyRozrachunkowe, obnizenieOdpisuOtrzymaneDokumenty),
                    loggerFactory);
                break;
            case DepreciationMethod.DoNotDepreciate:
                wyliczaczDlaAmortyzacjiDoKosztow = null;
                break;
        }

        // The secondary computer is read only by ComputeDepreciationValuesByNaturalMethod. For
        // method value 4 it is the same object as the main one, and for any other value a separate
        // linear computer is built.
        if (srodekTrwaly.Metoda == 4)
        {
            wyliczaczDlaAmortyzacjiDoKosztowMetLiniow = wyliczaczDlaAmortyzacjiDoKosztow;
        }
        else
        {
            wyliczaczDlaAmortyzacjiDoKosztowMetLiniow = new DepreciationValueComputerLinearMethod(pritenoDbConnectionFactory,
                true, srodekTrwaly, okresGeneracji,
                new DepreciationAdditionalExtendedParameters(parametryDodatkowe, dicOkresyRozrachunkowe, obnizenieOdpisuOtrzymaneDokumenty),
                loggerFactory);
        }
    }

    /// <summary>
    /// Balance-sheet counterpart driven by MetodaBil. The extended parameters carry the same
    /// obnizenieOdpisuOtrzymaneDokumenty value as on the cost side.
    /// </summary>
    private void UtworzWyliczaczeBilansowe()
    {
        switch ((DepreciationMethod)srodekTrwaly.MetodaBil)
        {
            case DepreciationMethod.OneTime:
                wyliczaczDlaAmortyzacjiDoCelowDoch = new DepreciationValueComputerOneTimeMethod(pritenoDbConnectionFactory,
                    true, srodekTrwaly, okresGeneracji,
                    new DepreciationAdditionalExtendedParameters(parametryDodatkowe, dicOkresyRozrachunkowe, obnizenieOdpisuOtrzymaneDokumenty),
                    loggerFactory);
                break;
            case DepreciationMethod.Linear:
            case DepreciationMethod.Natural:
                wyliczaczDlaAmortyzacjiDoCelowDoch = new DepreciationValueComputerLinearMethod(pritenoDbConnectionFactory,
                    true, srodekTrwaly, okresGeneracji,
                    new DepreciationAdditionalExtendedParameters(parametryDodatkowe, dicOkresyRozrachunkowe, obnizenieOdpisuOtrzymaneDokumenty),
                    loggerFactory);
                break;
            case DepreciationMethod.Degressive:
                wyliczaczDlaAmortyzacjiDoCelowDoch = new DepreciationValueComputerDegressiveMethod(pritenoDbConnectionFactory,
                    true, srodekTrwaly, okresGeneracji,
                    new DepreciationAdditionalExtendedParameters(parametryDodatkowe, dicOkresyRozrachunkowe, obnizenieOdpisuOtrzymaneDokumenty),
                    loggerFactory);
                break;
            case DepreciationMethod.DoNotDepreciate:
                wyliczaczDlaAmortyzacjiDoCelowDoch = null;
                break;
        }

        // Same sharing rule on the balance-sheet side: method value 4 reuses the main computer,
        // and anything else gets its own linear one.
        if (srodekTrwaly.MetodaBil == 4)
        {
            wyliczaczDlaAmortyzacjiDoCelowDochMetNatu = wyliczaczDlaAmortyzacjiDoCelowDoch;
        }
        else
        {
            wyliczaczDlaAmortyzacjiDoCelowDochMetNatu = new DepreciationValueComputerLinearMethod(pritenoDbConnectionFactory,
                true, srodekTrwaly, okresGeneracji,
                new DepreciationAdditionalExtendedParameters(parametryDodatkowe, dicOkresyRozrachunkowe, obnizenieOdpisuOtrzymaneDokumenty),
                loggerFactory);
        }
    }

    /// <summary>
    /// Restores okresGeneracji.From to the requested month, then drops elements dated before it.
    /// Items are collected first so the element collection is not changed while it is being
    /// enumerated.
    /// </summary>
    private void UsunPozycjeSprzedOkresu(int rok, int miesiac, DepreciationPlan plan)
    {
        okresGeneracji = new YearMonthRange(new YearMonth(rok, miesiac), okresGeneracji.To);
        var doUsuniecia = new List<DepreciationPlanElem>();
        var yearMonthPozycji = new YearMonth(rok, miesiac);
        foreach (var item in plan.Elements)
        {
            if (item.YearMonth < yearMonthPozycji)
            {
                doUsuniecia.Add(item);
            }
        }
        foreach (var item in doUsuniecia)
        {
            plan.Elements.Remove(item);
        }
    }

    /// <summary>
    /// In the DataLikw month only the document-side closing net values are cleared. Later months
    /// lose gross, base and document net on both tracks. Planned net values are cleared separately,
    /// during month generation.
    /// </summary>
    private void WyzerujWartosciPoLikwidacji(DepreciationPlan plan)
    {
        var miesiacLikwidacji = new YearMonth(srodekTrwaly.DataLikw.Year, srodekTrwaly.DataLikw.Month);
        foreach (var item in plan.Elements)
        {
            if (item.YearMonth == miesiacLikwidacji)
            {
                item.NetDocumentEndMonth = 0;
                item.NetDocumentEndMonthAccounting = 0;
            }
            if (item.YearMonth > miesiacLikwidacji)
            {
                item.GrossDocumentStartMonth = 0;
                item.GrossDocumentStartMonthAccounting = 0;
                item.DepreciationBase = 0;
                item.DepreciationBaseAccounting = 0;
                item.NetDocumentStartMonth = 0;
                item.NetDocumentStartMonthAccounting = 0;
                item.NetDocumentEndMonth = 0;
                item.NetDocumentEndMonthAccounting = 0;
            }
        }
    }

    /// <summary>
    /// Walks back from the last month and, once per track, moves a small final write-off into the
    /// month before it. The write-off qualifies if it is positive, at most 12 times the rounding
    /// step, and leaves zero planned net. With a step of 0.01 the limit is 0.12, so a last
    /// write-off of 0.07 is added to the previous month, whose closing net drops by 0.07.
    /// </summary>
    private void PrzeniesKoncowkeOdpisu(DepreciationPlan plan)
    {
        var przeniesiono = false;
        var przeniesionoBil = false;
        var index = plan.Elements.Count;
        var prog = 12 * zaokraglenieAmortyzacji;
        for (var i = index - 1; i >= 0; i--)
        {
            // i > 0 keeps the first element from being a source, because it has no earlier month
            // to receive the amount.
            if (przeniesiono is false && i > 0 && plan.Elements[i].WriteOffsPlan > 0 && plan.Elements[i].WriteOffsPlan <= prog && plan.Elements[i].NetPlanEndMonth == 0)
            {
                plan.Elements[i - 1].WriteOffsPlan += plan.Elements[i].WriteOffsPlan;
                plan.Elements[i - 1].NetPlanEndMonth -= plan.Elements[i].WriteOffsPlan;
                plan.Elements[i].WriteOffsPlan = 0;
                przeniesiono = true;
            }

            if (przeniesionoBil is false && i > 0 && plan.Elements[i].WriteOffsPlanAccounting > 0 && plan.Elements[i].WriteOffsPlanAccounting <= prog && plan.Elements[i].NetPlanEndMonthAccounting == 0)
            {
                plan.Elements[i - 1].WriteOffsPlanAccounting += plan.Elements[i].WriteOffsPlanAccounting;
                plan.Elements[i - 1].NetPlanEndMonthAccounting -= plan.Elements[i].WriteOffsPlanAccounting;
                plan.Elements[i].WriteOffsPlanAccounting = 0;
                przeniesionoBil = true;
            }

            // Stops once both tracks have moved their remainder. A track with no qualifying month
            // keeps the scan going to the first element.
            if (przeniesiono && przeniesionoBil)
            {
                break;
            }
        }
    }

    /// <summary>
    /// UlgaInwestyc always becomes korekterAmortyzacji, which reduces the available cost net in
    /// later checks. It is also copied into obnizenieOdpisuOtrzymaneDokumenty only when
    /// RozliczacInwestycje is 1.
    /// </summary>
    private void PobierzParametryWyliczania()
    {
        if (okreslonyUmorzenieZnoszeniePrzy == 1)
        {
            obnizenieOdpisuOtrzymaneDokumenty = srodekTrwaly.UlgaInwestyc;
        }

        korekterAmortyzacji = srodekTrwaly.UlgaInwestyc;
    }

    /// <summary>
    /// Runs the checks in a fixed order and returns the first failure message. The status-on-month
    /// check is skipped in document mode.
    /// </summary>
    private bool SprawdzWarunkiGeneracji(YearMonth miesiac, out string komunikat)
    {
        komunikat = string.Empty;

        if (SprawdzCzyWBudowie(out komunikat) is false)
        {
            return false;
        }

        if (SprawdzMetodyAmortyzacji(out komunikat) is false)
        {
            return false;
        }

        if (GeneracjaPlanu && !SprawdzStanNaMiesiac(miesiac, out komunikat))
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Any non-zero WBudowie stops generation, with a message that depends on the mode.
    /// </summary>
    private bool SprawdzCzyWBudowie(out string komunikat)
    {
        komunikat = string.Empty;
        if (srodekTrwaly.WBudowie != 0)
        {
            komunikat = fixedAssetsResourceWrapper.DepreciationPlanBeingBuildError(srodekTrwaly, doGenerowaniaZDokumentu);
            return false;
        }

        return true;
    }

    /// <summary>
    /// Fails only when both method values are 0. An asset depreciated on a single track still
    /// passes.
    /// </summary>
    private bool SprawdzMetodyAmortyzacji(out string komunikat)
    {
        komunikat = string.Empty;
        var metoda = srodekTrwaly.Metoda;
        var metodaBil = (DepreciationMethod)srodekTrwaly.MetodaBil;
        if (metoda == 0 && metodaBil == 0)
        {
            komunikat = fixedAssetsResourceWrapper.DepreciationPlanAssetNoSubject(srodekTrwaly, doGenerowaniaZDokumentu);
            return false;
        }

        return true;
    }

    /// <summary>
    /// The liquidation check comes first. Full depreciation is checked only when
    /// doGenerowaniaZDokumentu is true; in plan mode the result is the liquidation check alone.
    /// </summary>
    private bool SprawdzStanNaMiesiac(YearMonth miesiac, out string komunikat)
    {
        if (SprawdzLikwidacje(miesiac, out komunikat) is false)
        {
            return false;
        }
        // Short-circuit: in plan mode SprawdzPelneUmorzenie is not called and no query runs.
        return doGenerowaniaZDokumentu is false || SprawdzPelneUmorzenie(miesiac, out komunikat);
    }

    /// <summary>
    /// Fails when a real DataLikw lies before the first day of the month. DataLikw 2023-03-15 fails
    /// for 2023-04, since it is before 2023-04-01, but passes for 2023-03.
    /// </summary>
    private bool SprawdzLikwidacje(YearMonth miesiac, out string komunikat)
    {
        komunikat = string.Empty;
        if (srodekTrwaly.DataLikw.IsNullOrMinDate() is false && srodekTrwaly.DataLikw < miesiac.AsStartOfMonthDateTime())
        {
            komunikat = Resource.Depreciation_Warn_Plan_DisposedOrSold;
            logsService.Add(new WarningDto(komunikat));
            return false;
        }

        return true;
    }

    /// <summary>
    /// Sums history amounts dated before the month start, excluding transfer documents. A track
    /// counts as fully depreciated when its gross is positive and equals its write-offs.
    /// SkipFullyDepreciatedFixedAssetsMode picks the single track to test, so gross 10000 with
    /// write-offs 10000 on that track fails the check.
    /// </summary>
    private bool SprawdzPelneUmorzenie(YearMonth miesiac, out string komunikat)
    {
        komunikat = string.Empty;

        using var sqlConnection = pritenoDbConnectionFactory.CreateCompanyConnection();

        decimal brutto11 = 0, brutto10 = 0, odpisy11 = 0, odpisy10 = 0;

        var parameters = new
        {
            SrtId = srodekTrwaly.ID,
            DataOpeDo = miesiac.AsStartOfMonthDateTime(),
            TypDokumentuPrzekazanie = 6
        };
        // Aggregates with IsNull return one row of zeros even when there is no history, so the
        // Count test below guards only an empty result.
        string sqlSelect =
            @"SELECT 
                brutto = IsNull(SUM(SrH_KwotaKoszt), 0), bruttoBil = IsNull(SUM(SrH_KwotaBilan), 0), 
                odpisy = IsNull(SUM(SrH_KwotaAm), 0), odpisyBil = IsNull(SUM(SrH_KwotaUm), 0) 
                FROM cdn.TrwaleHist 
                WHERE SrH_SrTID = @srtID AND SrH_TypDokumentu <> @typDokumentuPrzekazanie AND SrH_DataOpe < @dataOpeDo";

        var assetHistories = sqlConnection.Query<AssetHistorySums>(sqlSelect, parameters).ToList();

        if (assetHistories.Count != 0)
        {
            brutto11 = assetHistories[0].brutto;
            brutto10 = assetHistories[0].bruttoBil;
            odpisy11 = assetHistories[0].odpisy;
            odpisy10 = assetHistories[0].odpisyBil;
        }

        var nieGenerujWyliczenDoKosztownaDenMiesiac = false;
        var nieGenerujWyliczenDoBilansuDenMiesiac = false;

        if (parametryDodatkowe.SkipFullyDepreciatedFixedAssetsMode == BalanceSheetOrCost.BalanceSheet && brutto10 > 0 && (brutto10 - odpisy10) == 0)
        {
            nieGenerujWyliczenDoBilansuDenMiesiac = true;
        }

        if (parametryDodatkowe.SkipFullyDepreciatedFixedAssetsMode == BalanceSheetOrCost.Cost && brutto11 > 0 && (brutto11 - odpisy11) == 0)
        {
            nieGenerujWyliczenDoKosztownaDenMiesiac = true;
        }

        if (nieGenerujWyliczenDoKosztownaDenMiesiac || nieGenerujWyliczenDoBilansuDenMiesiac)
        {
            // When both flags could be set, the balance-sheet message wins. Since only one mode is
            // tested, only one flag can be true.
            komunikat = nieGenerujWyliczenDoBilansuDenMiesiac
                ? Resource.Depreciation_Plan_Warn_DepreciatedOnBalanceSheet
                : Resource.Depreciation_Plan_Warn_DepreciatedAtCost;
            logsService.Add(new WarningDto(komunikat));
            return false;
        }

        return true;
    }

    /// <summary>
    /// Builds one month. First the document sums and earlier planned write-offs, then this month's
    /// planned write-off from the opening net, then the opening net re-taken from the last element,
    /// then the in-period correction, then the closing net. Each step reads fields set by the one
    /// before it.
    /// </summary>
    private PritenoResult<DepreciationPlanElem> GenerujPozycjePlanuNaMiesiac(DepreciationPlan plan, YearMonth miesiac)
    {
        PritenoResult<DepreciationPlanElem> wynik = UtworzPozycjePlanu(plan, miesiac);

        if (wynik.IsFail)
        {
            return wynik;
        }

        DepreciationPlanElem pozycja = wynik.Value;

        // Both sums read plan.Elements before this element is added, so they cover earlier months
        // only.
        UstalOdpisyPlanuLatPoprzednich(plan, miesiac, pozycja);
        UstalOdpisyPlanuNaPoczatekMiesiaca(plan, pozycja);

        // On the first element, and before DataAmo, the planned opening net equals the document
        // opening net, because no earlier planned value exists to carry over. DataUmo plays the
        // same role for the balance sheet.
        if (plan.Elements.Count == 0 || miesiac < new YearMonth(srodekTrwaly.DataAmo))
        {
            pozycja.NetPlanStartMonth = pozycja.NetDocumentStartMonth;
        }
        if (plan.Elements.Count == 0 || miesiac < new YearMonth(srodekTrwaly.DataUmo))
        {
            pozycja.NetPlanStartMonthAccounting = pozycja.NetDocumentStartMonthAccounting;
        }

        // The computers see NetPlanStartMonth as set just above. This is the only time the raw
        // write-off is computed for the month.
        WyliczOdpisyPlanu(miesiac, pozycja);

        // Gives whether this month closes its accounting period on each track and the period
        // length used to scale the rounding threshold.
        UstalKoniecOkresuAmortyzacji(miesiac, out var ostatniMiesiac, out var ostatniMiesiacBil, out var dlugoscOkresu);

        // The last element wins, so after the loop the planned opening net is the previous month's
        // closing net, overriding the document-based value set above.
        foreach (DepreciationPlanElem item in plan.Elements)
        {
            pozycja.NetPlanStartMonth = item.NetPlanEndMonth;
            pozycja.NetPlanStartMonthAccounting = item.NetPlanEndMonthAccounting;
        }

        var rokOd = 0;
        var miesiacOd = 0;
        var rokDo = 0;
        var miesiacDo = 0;
        // In document mode the bounds come from the period containing the document month, not the
        // month being built.
        UstalGraniceOkresuObrachunkowego(miesiac, ref rokOd, ref miesiacOd, ref rokDo, ref miesiacDo);

        var okresObrachunkowy = new PlanPeriod();
        okresObrachunkowy.SetFromMonth(new YearMonth(rokOd, miesiacOd));
        okresObrachunkowy.SetToMonth(new YearMonth(rokDo, miesiacDo));
        okresObrachunkowy.SetCoefficient(dlugoscOkresu);
        KorygujOdpisyPlanu(plan, miesiac, pozycja, ostatniMiesiac, ostatniMiesiacBil, okresObrachunkowy);

        decimal przyrost;
        decimal przyrostBil;
        // In the acquisition month only improvements count as the increase. In other months, all
        // current-month gross changes do.
        if (miesiac == new YearMonth(srodekTrwaly.DataPrz))
        {
            przyrost = pozycja.ImprovementDocumentCurrentMonth;
            przyrostBil = pozycja.ImprovementDocumentCurrentMonthAccounting;
        }
        else
        {
            przyrost = pozycja.GrossDocumentCurrentMonth;
            przyrostBil = pozycja.GrossDocumentCurrentMonthAccounting;
        }

        // Chooses between first-element and later-element handling for the cost track. The
        // balance-sheet choice below uses DataUmo instead of DataAmo.
        UstalNettoPlanu(plan, miesiac, pozycja, przyrost);

        if (plan.Elements.Count == 0 || miesiac < new YearMonth(srodekTrwaly.DataUmo))
        {
            UstalNettoPlanuPierwszejPozycjiBil(pozycja, przyrostBil);
        }
        else
        {
            UstalNettoPlanuKolejnejPozycjiBil(plan, miesiac, pozycja, przyrostBil);
        }

        // From the liquidation month onward the planned closing net is forced to zero on both
        // tracks.
        if (srodekTrwaly.DataLikw.IsNullOrMinDate() is false && miesiac >= new YearMonth(srodekTrwaly.DataLikw))
        {
            pozycja.NetPlanEndMonth = 0;
            pozycja.NetPlanEndMonthAccounting = 0;
        }

        // A deviation is recorded only when a document write-off exists. Otherwise the field keeps
        // its default.
        if (pozycja.WriteOffsDocument != 0)
        {
            pozycja.Deviation = pozycja.WriteOffsDocument - pozycja.WriteOffsPlan;
        }

        if (pozycja.WriteOffsDocumentAccounting != 0)
        {
            pozycja.DeviationAccounting = pozycja.WriteOffsDocumentAccounting - pozycja.WriteOffsPlanAccounting;
        }

        return PritenoResult<DepreciationPlanElem>.Ok(pozycja);
    }

    /// <summary>
    /// Months before the acquisition month get an element with only the year, the month and the
    /// carried planned net, with no query.
    /// </summary>
    private PritenoResult<DepreciationPlanElem> UtworzPozycjePlanu(DepreciationPlan plan, YearMonth miesiac)
    {
        var pozycja = new DepreciationPlanElem();

        // The last element in the plan supplies the carried planned opening net.
        foreach (DepreciationPlanElem item in plan.Elements)
        {
            pozycja.NetPlanStartMonth = item.NetPlanEndMonth;
            pozycja.NetPlanStartMonthAccounting = item.NetPlanEndMonthAccounting;
        }

        pozycja.Year = miesiac.Year;
        pozycja.Month = miesiac.Month;

        if (miesiac < new YearMonth(srodekTrwaly.DataPrz))
        {
            return PritenoResult<DepreciationPlanElem>.Ok(pozycja);
        }

        return UzupelnijWartosciZDokumentow(pozycja);
    }

    /// <summary>
    /// Fills the element from one aggregate query over the asset's history. The next month is
    /// computed with year rollover, so 2023-12 gives 2024-01, and that date becomes the exclusive
    /// upper bound.
    /// </summary>
    private PritenoResult<DepreciationPlanElem> UzupelnijWartosciZDokumentow(DepreciationPlanElem pozycja)
    {
        var rokNastepny = pozycja.Year;
        var miesiacNastepny = pozycja.Month + 1;
        if (miesiacNastepny > 12)
        {
            rokNastepny++;
            miesiacNastepny = 1;
        }
        var poczatekOkresu = DateTime.MinValue;
        var miesiacPozycji = pozycja.YearMonth;
        // The start of the accounting period containing the month bounds the previous-years
        // write-off sums.
        foreach (var item in dicOkresyRozrachunkowe.Select(kvp => kvp.Value))
        {
            if (miesiacPozycji >= item.Start && miesiacPozycji <= item.End)
            {
                poczatekOkresu = item.Start.AsStartOfMonthDateTime();
                break;
            }
        }
        // A month outside every configured period fails the whole generation with a message chosen
        // by mode.
        if (poczatekOkresu == DateTime.MinValue)
        {
            var komunikat = doGenerowaniaZDokumentu is false ? Resource.Depreciation_Err_Plan_CofigAccPeriodsDiscontinuity : Resource.Depreciation_Err_Doc_CofigAccPeriodsDiscontinuity;
            logsService.Add(new ErrorDto(komunikat));
            return PritenoResult<DepreciationPlanElem>.Fail(new ErrorDto(komunikat));
        }
        var endMonth = new YearMonth(rokNastepny, miesiacNastepny).AsStartOfMonthDateTime();

        // endMonth and nextMonth hold the same value, the first day of the following month.
        // startMonth is the first day of the processed month.
        var parameters = new
        {
            SrtId = srodekTrwaly.ID,
            periodStartDate = poczatekOkresu,
            valueChange = 2,
            revaluation = 5,
            liquidation = 1,
            transfer = 6,
            startMonth = pozycja.YearMonth.AsStartOfMonthDateTime(),
            endMonth = endMonth,
            nextMonth = endMonth
        };

        // One row over the asset's history, excluding transfers, dated before next month.
        // Revaluations on the month's first day count as prior and other types must be strictly
        // earlier. Current columns take documents within the month. The base skips liquidation
        // entries whose LTDataAmo is on or after next month, and current gross for liquidations is
        // the amount minus its write-off. Previous-years write-offs are dated before the period
        // start with SrH_Ulga 0.
        string sqlSelect =
            "SELECT bruttoPoprz = IsNull(SUM(CASE WHEN (SrH_TypDokumentu=@revaluation \r\n                 AND SrH_DataOpe<=@startMonth OR SrH_TypDokumentu<>@revaluation\r\n                 AND SrH_DataOpe<@startMonth) THEN SrH_KwotaKoszt ELSE 0 END), 0), bruttoPoprzBil = IsNull(SUM(CASE WHEN (SrH_TypDokumentu=@revaluation \r\n                 AND SrH_DataOpe<=@startMonth OR SrH_TypDokumentu<>@revaluation\r\n                 AND SrH_DataOpe<@startMonth) THEN SrH_KwotaBilan ELSE 0 END), 0), podstawa = IsNull(SUM(CASE WHEN (SrH_TypDokumentu=@revaluation \r\n                 AND SrH_DataOpe<=@startMonth OR SrH_TypDokumentu<>@revaluation\r\n                 AND SrH_DataOpe<@startMonth) THEN CASE WHEN SrH_TypDokumentu <> @liquidation OR SrH_LTDataAmo Is Null THEN SrH_KwotaKoszt ELSE (CASE WHEN SrH_LTDataAmo < @nextMonth THEN SrH_KwotaKoszt ELSE 0 END) END ELSE 0 END), 0), podstawaBil = IsNull(SUM(CASE WHEN (SrH_TypDokumentu=@revaluation \r\n                 AND SrH_DataOpe<=@startMonth OR SrH_TypDokumentu<>@revaluation\r\n                 AND SrH_DataOpe<@startMonth) THEN CASE WHEN SrH_TypDokumentu <> @liquidation OR SrH_LTDataAmoBil Is Null THEN SrH_KwotaBilan ELSE (CASE WHEN SrH_LTDataAmoBil < @nextMonth THEN SrH_KwotaBilan ELSE 0 END) END ELSE 0 END), 0), bruttoBiez = IsNull(SUM(CASE WHEN SrH_DataOpe>=@startMonth AND SrH_DataOpe<@endMonth THEN CASE WHEN SrH_TypDokumentu = @liquidation  THEN SrH_KwotaKoszt - SrH_KwotaAm ELSE SrH_KwotaKoszt END ELSE 0 END), 0), bruttoBiezBil = IsNull(SUM(CASE WHEN SrH_DataOpe>=@startMonth AND SrH_DataOpe<@endMonth THEN CASE WHEN SrH_TypDokumentu = @liquidation THEN SrH_KwotaBilan - SrH_KwotaUm ELSE SrH_KwotaBilan END ELSE 0 END), 0), ulepszBiez = IsNull(SUM(CASE WHEN SrH_DataOpe>=@startMonth AND SrH_DataOpe<@endMonth THEN CASE WHEN SrH_TypDokumentu = @valueChange THEN SrH_KwotaKoszt ELSE 0 END ELSE 0 END), 0), ulepszBiezBil = IsNull(SUM(CASE WHEN SrH_DataOpe>=@startMonth AND SrH_DataOpe<@endMonth THEN CASE WHEN SrH_TypDokumentu = @valueChange THEN SrH_KwotaBilan ELSE 0 END ELSE 0 END), 0), przeszacBiez = IsNull(SUM(CASE WHEN SrH_DataOpe>=@startMonth AND SrH_DataOpe<@endMonth THEN CASE WHEN SrH_TypDokumentu = @revaluation THEN SrH_KwotaKoszt ELSE 0 END ELSE 0 END), 0), przeszacBiezBil = IsNull(SUM(CASE WHEN SrH_DataOpe>=@startMonth AND SrH_DataOpe<@endMonth THEN CASE WHEN SrH_TypDokumentu = @revaluation THEN SrH_KwotaBilan ELSE 0 END ELSE 0 END), 0), odpisyPoprzLata = IsNull(SUM(CASE WHEN SrH_DataOpe<@periodStartDate  THEN CASE WHEN SrH_Ulga=0 THEN SrH_KwotaAm ELSE 0 END ELSE 0 END), 0), odpisyPoprzLataBil = IsNull(SUM(CASE WHEN SrH_DataOpe<@periodStartDate  THEN CASE WHEN SrH_Ulga=0 THEN SrH_KwotaUm ELSE 0 END ELSE 0 END), 0), odpisyPoprz = IsNull(SUM(CASE WHEN (SrH_TypDokumentu=@revaluation \r\n                 AND SrH_DataOpe<=@startMonth OR SrH_TypDokumentu<>@revaluation\r\n                 AND SrH_DataOpe<@startMonth) THEN SrH_KwotaAm ELSE 0 END), 0), odpisyPoprzBil = IsNull(SUM(CASE WHEN (SrH_TypDokumentu=@revaluation \r\n                 AND SrH_DataOpe<=@startMonth OR SrH_TypDokumentu<>@revaluation\r\n                 AND SrH_DataOpe<@startMonth) THEN SrH_KwotaUm ELSE 0 END), 0), odpisyBiez = IsNull(SUM(CASE WHEN SrH_DataOpe>=@startMonth AND SrH_DataOpe<@endMonth THEN SrH_KwotaAm ELSE 0 END), 0), odpisyBiezBil = IsNull(SUM(CASE WHEN SrH_DataOpe>=@startMonth AND SrH_DataOpe<@endMonth THEN SrH_KwotaUm ELSE 0 END), 0), odpisyBiezBezLT = IsNull(SUM(CASE WHEN SrH_DataOpe>=@startMonth AND SrH_DataOpe<@endMonth THEN CASE WHEN SrH_TypDokumentu <> @liquidation THEN SrH_KwotaAm ELSE 0 END ELSE 0 END), 0), odpisyBiezBezLTBil = IsNull(SUM(CASE WHEN SrH_DataOpe>=@startMonth AND SrH_DataOpe<@endMonth THEN CASE WHEN SrH_TypDokumentu <> @liquidation THEN SrH_KwotaUm ELSE 0 END ELSE 0 END), 0), odpisyBiezPRZ = IsNull(SUM(CASE WHEN SrH_DataOpe>=@startMonth AND SrH_DataOpe<@endMonth THEN CASE WHEN SrH_TypDokumentu = @revaluation  THEN SrH_KwotaAm ELSE 0 END ELSE 0 END), 0), odpisyBiezPRZBil = IsNull(SUM(CASE WHEN SrH_DataOpe>=@startMonth AND SrH_DataOpe<@endMonth THEN CASE WHEN SrH_TypDokumentu = @revaluation THEN SrH_KwotaUm ELSE 0 END ELSE 0 END), 0) FROM cdn.TrwaleHist WHERE SrH_SrTID = @srtID AND SrH_TypDokumentu <> @Transfer AND SrH_DataOpe < @nextMonth";

        using var sqlConnection = pritenoDbConnectionFactory.CreateCompanyConnection();

        var assetDocuments = sqlConnection.Query<AssetDocumentSums>(sqlSelect, parameters).ToList();

        // If no row comes back, the element keeps its default zero values and is still returned as
        // success.
        if (assetDocuments.Count > 0)
        {
            var item = assetDocuments[0];

            pozycja.GrossDocumentStartMonth = item.bruttoPoprz;
            pozycja.GrossDocumentStartMonthAccounting = item.bruttoPoprzBil;
            pozycja.DepreciationBase = item.podstawa;
            pozycja.DepreciationBaseAccounting = item.podstawaBil;
            pozycja.WriteOffsDocumentStartMonth = item.odpisyPoprz;
            pozycja.WriteOffsDocumentStartMonthAccounting = Convert.ToDecimal(item.odpisyPoprzBil);
            // Opening net is prior gross minus prior write-offs, so 12000 gross with 3000 written
            // off gives 9000.
            pozycja.NetDocumentStartMonth = pozycja.GrossDocumentStartMonth - pozycja.WriteOffsDocumentStartMonth;
            pozycja.NetDocumentStartMonthAccounting = pozycja.GrossDocumentStartMonthAccounting - pozycja.WriteOffsDocumentStartMonthAccounting;
            pozycja.GrossDocumentCurrentMonth = item.bruttoBiez;
            pozycja.GrossDocumentCurrentMonthAccounting = item.bruttoBiezBil;

            pozycja.ImprovementDocumentCurrentMonth = item.ulepszBiez;
            pozycja.ImprovementDocumentCurrentMonthAccounting = item.ulepszBiezBil;

            var przeszacBiez = item.przeszacBiez;
            var przeszacBiezBil = item.przeszacBiezBil;
            pozycja.WriteOffsDocumentPreviousYears = item.odpisyPoprzLata;
            pozycja.WriteOffsDocumentPreviousYearsAccounting = item.odpisyPoprzLataBil;
            pozycja.WriteOffsDocument = item.odpisyBiez;
            pozycja.WriteOffsDocumentAccounting = item.odpisyBiezBil;
            pozycja.WriteOffsDocumentWithoutLT = item.odpisyBiezBezLT;
            pozycja.WriteOffsDocumentWithoutLTAccounting = item.odpisyBiezBezLTBil;
            pozycja.WriteOffsDocumentPRZ = item.odpisyBiezPRZ;
            pozycja.WriteOffsDocumentPRZAccounting = item.odpisyBiezPRZBil;

            // Closing net adds current gross changes and subtracts current revaluations and
            // non-liquidation write-offs. 9000 opening net, no changes and 100 written off gives
            // 8900.
            pozycja.NetDocumentEndMonth = pozycja.NetDocumentStartMonth + pozycja.GrossDocumentCurrentMonth
                                               - przeszacBiez - pozycja.WriteOffsDocumentWithoutLT;
            pozycja.NetDocumentEndMonthAccounting = pozycja.NetDocumentStartMonthAccounting
                                                         + pozycja.GrossDocumentCurrentMonthAccounting - przeszacBiezBil - pozycja.WriteOffsDocumentWithoutLTAccounting;
        }
        return PritenoResult<DepreciationPlanElem>.Ok(pozycja);
    }

    /// <summary>
    /// Applies only when existing document write-offs are not included, and is skipped only when
    /// both method values are 3. It sums planned write-offs of earlier elements dated before the
    /// start of the current accounting period.
    /// </summary>
    private void UstalOdpisyPlanuLatPoprzednich(DepreciationPlan plan, YearMonth miesiac, DepreciationPlanElem pozycja)
    {
        if (parametryDodatkowe.IncludeExistingDocumentsWriteOffs is false)
        {
            if (srodekTrwaly.Metoda != 3 || srodekTrwaly.MetodaBil != 3)
            {
                // If the month lies in no period, the start stays at year 1, month 1, so no
                // element is earlier and the sums remain 0.
                var poczatekOkresu = new YearMonth(1, 1);
                foreach (var okresRozrachunkowy in dicOkresyRozrachunkowe.Select(kvp => kvp.Value))
                {
                    if (miesiac >= okresRozrachunkowy.Start && miesiac <= okresRozrachunkowy.End)
                    {
                        poczatekOkresu = okresRozrachunkowy.Start;
                        break;
                    }
                }
                pozycja.WriteOffsPlanPreviousYears = 0;
                pozycja.WriteOffsPlanPreviousYearsAccounting = 0;
                // With calendar periods and month 2024-03, elements from 2023 are summed and those
                // from 2024-01 and 2024-02 are not.
                foreach (DepreciationPlanElem item in plan.Elements)
                {
                    if (item.YearMonth < poczatekOkresu)
                    {
                        pozycja.WriteOffsPlanPreviousYears += item.WriteOffsPlan;
                        pozycja.WriteOffsPlanPreviousYearsAccounting += item.WriteOffsPlanAccounting;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Sums the planned write-offs of every earlier element on both tracks, giving the cumulative
    /// planned write-off before this month.
    /// </summary>
    private static void UstalOdpisyPlanuNaPoczatekMiesiaca(DepreciationPlan plan, DepreciationPlanElem pozycja)
    {
        pozycja.WriteOffsPlanStartMonth = 0;
        pozycja.WriteOffsPlanStartMonthAccounting = 0;
        foreach (DepreciationPlanElem item in plan.Elements)
        {
            if (item.YearMonth < pozycja.YearMonth)
            {
                pozycja.WriteOffsPlanStartMonth += item.WriteOffsPlan;
                pozycja.WriteOffsPlanStartMonthAccounting += item.WriteOffsPlanAccounting;
            }
        }
    }

    /// <summary>
    /// The unrounded value is kept because the correction methods later re-sum unrounded amounts to
    /// spread rounding differences within a period.
    /// </summary>
    private void WyliczOdpisyPlanu(YearMonth miesiac, DepreciationPlanElem pozycja)
    {
        var odpis = ComputeDepreciationValues(pozycja, miesiac, BalanceSheetOrCost.Cost);
        pozycja.WriteOffsPlanUnrounded = odpis.Value;
        pozycja.WriteOffsPlan = RoundDepreciationValue(pozycja.WriteOffsPlanUnrounded);

        var odpisBil = ComputeDepreciationValues(pozycja, miesiac, BalanceSheetOrCost.BalanceSheet);
        pozycja.WriteOffsPlanAccountingUnrounded = odpisBil.Value;
        pozycja.WriteOffsPlanAccounting = RoundDepreciationValue(pozycja.WriteOffsPlanAccountingUnrounded);
    }

    /// <summary>
    /// Takes the first period containing the document month in document mode, or the processed
    /// month otherwise. If nothing matches, the ref values are left unchanged.
    /// </summary>
    private void UstalGraniceOkresuObrachunkowego(YearMonth miesiac,
        ref int rokOd, ref int miesiacOd,
        ref int rokDo, ref int miesiacDo)
    {
        foreach (var item in dicOkresyRozrachunkowe.Select(kvp => kvp.Value))
        {
            if (ymDokumentuZmieniajacegoRodzajDzialalnosci != null
                && ymDokumentuZmieniajacegoRodzajDzialalnosci.Value >= item.Start
                && ymDokumentuZmieniajacegoRodzajDzialalnosci.Value <= item.End)
            {
                rokOd = item.Start.Year;
                miesiacOd = item.Start.Month;
                rokDo = item.End.Year;
                miesiacDo = item.End.Month;
                break;
            }

            if (ymDokumentuZmieniajacegoRodzajDzialalnosci == null
                && miesiac >= item.Start
                && miesiac <= item.End)
            {
                rokOd = item.Start.Year;
                miesiacOd = item.Start.Month;
                rokDo = item.End.Year;
                miesiacDo = item.End.Month;
                break;
            }
        }
    }

    /// <summary>
    /// Remaining net is the opening planned net minus this month's write-off, with
    /// korekterAmortyzacji also subtracted on the cost side. The threshold is the period length
    /// times the rounding step, so 12 × 0.01 = 0.12; a remainder of 0.05 on or after DataAmo marks
    /// the cost month for levelling.
    /// </summary>
    private void KorygujOdpisyPlanu(DepreciationPlan plan,
        YearMonth miesiac,
        DepreciationPlanElem pozycja,
        bool ostatniMiesiac,
        bool ostatniMiesiacBil,
        PlanPeriod okres)
    {
        var nettoPozostale = pozycja.NetPlanStartMonth - pozycja.WriteOffsPlan - korekterAmortyzacji;
        var nettoPozostaleBil = pozycja.NetPlanStartMonthAccounting - pozycja.WriteOffsPlanAccounting;
        var prog = okres.GetCoefficient() * zaokraglenieAmortyzacji;
        var wyrownanie = miesiac >= new YearMonth(srodekTrwaly.DataAmo) && Math.Abs(nettoPozostale) <= prog;
        var wyrownanieBil = miesiac >= new YearMonth(srodekTrwaly.DataUmo) && Math.Abs(nettoPozostaleBil) <= prog;
        // For Stan 1 or 2, the liquidation month is marked for levelling on both tracks whatever
        // the remainder.
        if (srodekTrwaly.Stan == 1 || srodekTrwaly.Stan == 2)
        {
            if (miesiac == new YearMonth(srodekTrwaly.DataLikw))
            {
                wyrownanie = true;
                wyrownanieBil = true;
            }
        }

        // GroszePrzyAmortyzacji set to "1" selects cumulative correction, which runs only on the
        // last month or a levelling month. Otherwise the in-period correction runs only when not
        // levelling.
        if (amortyzowacWyłącznieGroszami)
        {
            KorygujOdpisyNarastajaco(plan, pozycja, ostatniMiesiac, ostatniMiesiacBil, okres, wyrownanie, wyrownanieBil);
        }
        else
        {
            KorygujOdpisyWOkresie(plan, pozycja, okres, wyrownanie, wyrownanieBil);
        }
    }

    /// <summary>
    /// Applies the cumulative correction independently to each track.
    /// </summary>
    private void KorygujOdpisyNarastajaco(DepreciationPlan plan,
        DepreciationPlanElem pozycja,
        bool ostatniMiesiac, bool ostatniMiesiacBil, PlanPeriod okres, bool wyrownanie, bool wyrownanieBil)
    {
        KorygujOdpisKosztowyNarastajaco(plan, pozycja, ostatniMiesiac, okres, wyrownanie);
        KorygujOdpisBilansowyNarastajaco(plan, pozycja, ostatniMiesiacBil, okres, wyrownanieBil);
    }

    /// <summary>
    /// On the last month or a levelling month, re-derives this write-off so period totals match the
    /// rounded unrounded sum. Earlier unrounded values 33.333 and 33.333, booked as 33.33 each,
    /// plus a current 33.334 sum to 100.00; 100.00 − 66.66 gives 33.34.
    /// </summary>
    private void KorygujOdpisKosztowyNarastajaco(DepreciationPlan plan,
        DepreciationPlanElem pozycja,
        bool ostatniMiesiac,
        PlanPeriod okres,
        bool wyrownanie)
    {
        if (ostatniMiesiac || wyrownanie)
        {
            decimal sumaNiezaokraglona = 0;
            decimal sumaOdpisow = 0;
            foreach (DepreciationPlanElem item in plan.Elements)
            {
                if (item.YearMonth <= okres.GetToMonth()
                    && item.YearMonth >= okres.GetFromMonth())
                {
                    // Only months with positive opening net, or the DataAmo month, contribute.
                    // Months that ended at zero contribute their booked value instead of the
                    // unrounded one.
                    if (item.NetPlanStartMonth > 0 || (item.Year == srodekTrwaly.DataAmo.Year && item.Month == srodekTrwaly.DataAmo.Month))
                    {
                        if (item.NetPlanEndMonth > 0)
                        {
                            sumaNiezaokraglona += item.WriteOffsPlanUnrounded;
                        }
                        else
                        {
                            sumaNiezaokraglona += item.WriteOffsPlan;
                        }

                        sumaOdpisow += item.WriteOffsPlan;
                    }
                }
            }

            sumaNiezaokraglona += pozycja.WriteOffsPlanUnrounded;
            // The unrounded total is rounded to 0.01 before subtracting what was booked, and the
            // difference is then rounded with the configured step.
            sumaNiezaokraglona = ZaokraglijKwote(sumaNiezaokraglona, Convert.ToDecimal(0.01));
            pozycja.WriteOffsPlan = RoundDepreciationValue(sumaNiezaokraglona - sumaOdpisow);
        }
    }

    /// <summary>
    /// Balance-sheet version of the cumulative correction, using DataUmo and the Accounting fields.
    /// </summary>
    private void KorygujOdpisBilansowyNarastajaco(DepreciationPlan plan,
        DepreciationPlanElem pozycja,
        bool ostatniMiesiacBil,
        PlanPeriod okres,
        bool wyrownanieBil)
    {
        if (ostatniMiesiacBil || wyrownanieBil)
        {
            decimal sumaNiezaokraglona = 0;
            decimal sumaOdpisow = 0;
            foreach (DepreciationPlanElem item in plan.Elements)
            {
                if (item.YearMonth <= okres.GetToMonth()
                    && item.YearMonth >= okres.GetFromMonth())
                {
                    if (item.NetPlanStartMonthAccounting > 0 || (item.Year == srodekTrwaly.DataUmo.Year && item.Month == srodekTrwaly.DataUmo.Month))
                    {
                        if (item.NetPlanEndMonthAccounting > 0)
                        {
                            sumaNiezaokraglona += item.WriteOffsPlanAccountingUnrounded;
                        }
                        else
                        {
                            sumaNiezaokraglona += item.WriteOffsPlanAccounting;
                        }

                        sumaOdpisow += item.WriteOffsPlanAccounting;
                    }
                }
            }
            sumaNiezaokraglona += pozycja.WriteOffsPlanAccountingUnrounded;
            sumaNiezaokraglona = ZaokraglijKwote(sumaNiezaokraglona, Convert.ToDecimal(0.01));
            pozycja.WriteOffsPlanAccounting = RoundDepreciationValue(sumaNiezaokraglona - sumaOdpisow);
        }
    }

    /// <summary>
    /// Each track is corrected only when it is not in a levelling month, so a levelling month keeps
    /// the value from WyliczOdpisyPlanu.
    /// </summary>
    private void KorygujOdpisyWOkresie(DepreciationPlan plan, DepreciationPlanElem pozycja, PlanPeriod okres, bool wyrownanie, bool wyrownanieBil)
    {
        if (wyrownanie is false)
        {
            KorygujOdpisKosztowyWOkresie(plan, pozycja, okres);
        }

        if (wyrownanieBil is false)
        {
            KorygujOdpisBilansowyWOkresie(plan, pozycja, okres);
        }
    }

    /// <summary>
    /// Sums unrounded write-offs of qualifying earlier months in the period, which also include
    /// months with improvements when Metoda is 3. The current unrounded value is then added before
    /// the booked amounts are subtracted.
    /// </summary>
    private void KorygujOdpisKosztowyWOkresie(DepreciationPlan plan, DepreciationPlanElem pozycja, PlanPeriod okres)
    {
        decimal suma = 0;
        for (int i = 0; i < plan.Elements.Count; i++)
        {
            if (plan.Elements[i].YearMonth <= okres.GetToMonth()
                && plan.Elements[i].YearMonth >= okres.GetFromMonth())
            {
                if (plan.Elements[i].NetPlanStartMonth > 0 || (plan.Elements[i].Year == srodekTrwaly.DataAmo.Year && plan.Elements[i].Month == srodekTrwaly.DataAmo.Month) || (srodekTrwaly.Metoda == 3 && plan.Elements[i].ImprovementDocumentCurrentMonth != 0))
                {
                    if (plan.Elements[i].NetPlanEndMonth > 0)
                    {
                        suma += plan.Elements[i].WriteOffsPlanUnrounded;
                    }
                    else
                    {
                        suma += plan.Elements[i].WriteOffsPlan;
                    }
                }
            }
        }
        suma += pozycja.WriteOffsPlanUnrounded;
        UstalOdpisKosztowyWOkresie(plan, pozycja, okres, suma);
    }

    /// <summary>
    /// For method values other than 4, the write-off becomes the rounded sum minus the booked
    /// write-offs of every period element, rounded again. A sum of 100.004 rounds to 100.00, and
    /// with 66.66 booked the result is 33.34. For value 4 the computed write-off is left unchanged.
    /// </summary>
    private void UstalOdpisKosztowyWOkresie(DepreciationPlan plan, DepreciationPlanElem pozycja, PlanPeriod okres, decimal suma)
    {
        bool metodaNaturalna = srodekTrwaly.Metoda == 4;
        if (!metodaNaturalna)
        {
            pozycja.WriteOffsPlan = RoundDepreciationValue(suma);
        }
        for (int i = 0; i < plan.Elements.Count; i++)
        {
            if (plan.Elements[i].YearMonth <= okres.GetToMonth()
                && plan.Elements[i].YearMonth >= okres.GetFromMonth()
                && !metodaNaturalna)
            {
                pozycja.WriteOffsPlan -= plan.Elements[i].WriteOffsPlan;
            }
        }
        if (!metodaNaturalna)
        {
            pozycja.WriteOffsPlan = RoundDepreciationValue(pozycja.WriteOffsPlan);
        }
    }

    /// <summary>
    /// Balance-sheet counterpart, with MetodaBil value 3 letting improvement months contribute.
    /// </summary>
    private void KorygujOdpisBilansowyWOkresie(DepreciationPlan plan, DepreciationPlanElem pozycja, PlanPeriod okres)
    {
        decimal suma = 0;
        for (int i = 0; i < plan.Elements.Count; i++)
        {
            if (plan.Elements[i].YearMonth <= okres.GetToMonth()
                    && plan.Elements[i].YearMonth >= okres.GetFromMonth())
            {
                if (plan.Elements[i].NetPlanStartMonthAccounting > 0 || (plan.Elements[i].Year == srodekTrwaly.DataUmo.Year && plan.Elements[i].Month == srodekTrwaly.DataUmo.Month) || (srodekTrwaly.MetodaBil == 3 && plan.Elements[i].ImprovementDocumentCurrentMonthAccounting != 0))
                {
                    if (plan.Elements[i].NetPlanEndMonthAccounting > 0)
                    {
                        suma += plan.Elements[i].WriteOffsPlanAccountingUnrounded;
                    }
                    else
                    {
                        suma += plan.Elements[i].WriteOffsPlanAccounting;
                    }
                }
            }
        }
        suma += pozycja.WriteOffsPlanAccountingUnrounded;
        UstalOdpisBilansowyWOkresie(plan, pozycja, okres, suma);
    }

    /// <summary>
    /// Same subtraction on the Accounting fields, skipped when MetodaBil is 4.
    /// </summary>
    private void UstalOdpisBilansowyWOkresie(DepreciationPlan plan, DepreciationPlanElem pozycja, PlanPeriod okres, decimal suma)
    {
        bool metodaNaturalna = srodekTrwaly.MetodaBil == 4;
        if (!metodaNaturalna)
        {
            pozycja.WriteOffsPlanAccounting = RoundDepreciationValue(suma);
        }
        for (int i = 0; i < plan.Elements.Count; i++)
        {
            if (plan.Elements[i].YearMonth <= okres.GetToMonth()
                && plan.Elements[i].YearMonth >= okres.GetFromMonth()
                && !metodaNaturalna)
            {
                pozycja.WriteOffsPlanAccounting -= plan.Elements[i].WriteOffsPlanAccounting;
            }
        }
        if (!metodaNaturalna)
        {
            pozycja.WriteOffsPlanAccounting = RoundDepreciationValue(pozycja.WriteOffsPlanAccounting);
        }
    }

    /// <summary>
    /// Uses first-element handling for the first element or for months before DataAmo, and
    /// carried-over handling otherwise.
    /// </summary>
    private void UstalNettoPlanu(DepreciationPlan plan, YearMonth miesiac, DepreciationPlanElem pozycja, decimal przyrost)
    {
        if (plan.Elements.Count == 0 || miesiac < new YearMonth(srodekTrwaly.DataAmo))
        {
            UstalNettoPlanuPierwszejPozycji(pozycja, przyrost);
        }
        else
        {
            UstalNettoPlanuKolejnejPozycji(plan, miesiac, pozycja, przyrost);
        }
    }

    /// <summary>
    /// If the document closing net plus the document write-off cannot cover the planned write-off
    /// and the corrector, the write-off is capped at what is available, never below 0, and the
    /// closing net becomes the increase. For example, 50 available against 80 planned gives a
    /// write-off of 50.
    /// </summary>
    private void UstalNettoPlanuPierwszejPozycji(DepreciationPlanElem pozycja, decimal przyrost)
    {
        pozycja.NetPlanStartMonth = pozycja.NetDocumentStartMonth;
        if (pozycja.NetDocumentEndMonth + pozycja.WriteOffsDocument - pozycja.WriteOffsPlan - korekterAmortyzacji < 0)
        {
            pozycja.WriteOffsPlan = pozycja.NetDocumentEndMonth + pozycja.WriteOffsDocument - korekterAmortyzacji;
            if (pozycja.WriteOffsPlan < 0)
            {
                pozycja.WriteOffsPlan = 0;
            }
            pozycja.NetPlanEndMonth = przyrost;
        }
        else
        {
            pozycja.NetPlanEndMonth = pozycja.NetDocumentEndMonth + pozycja.WriteOffsDocumentWithoutLT - pozycja.WriteOffsPlan;
        }
    }

    /// <summary>
    /// Opens from the last element's closing net, caps the write-off at the base less the
    /// corrector, and closes at base − write-off. The increase is added except for method value 3,
    /// whose base already includes it. Base 120 with 100 planned closes at 20; base 60 caps the
    /// write-off at 60.
    /// </summary>
    private void UstalNettoPlanuKolejnejPozycji(DepreciationPlan plan, YearMonth miesiac, DepreciationPlanElem pozycja, decimal przyrost)
    {
        PrzepiszNettoZOstatniejPozycji(plan, pozycja);
        decimal podstawaNetto = UstalPodstaweNetto(miesiac, pozycja, przyrost);
        if (podstawaNetto - pozycja.WriteOffsPlan - korekterAmortyzacji < 0)
        {
            pozycja.WriteOffsPlan = podstawaNetto - korekterAmortyzacji;
            if (pozycja.WriteOffsPlan < 0)
            {
                pozycja.WriteOffsPlan = 0;
            }
            pozycja.NetPlanEndMonth = srodekTrwaly.Metoda != 3 ? przyrost : 0;
        }
        else
        {
            if (srodekTrwaly.Metoda == 3)
            {
                pozycja.NetPlanEndMonth = podstawaNetto - pozycja.WriteOffsPlan;
            }
            else
            {
                pozycja.NetPlanEndMonth = podstawaNetto - pozycja.WriteOffsPlan + przyrost;
            }
        }
    }

    /// <summary>
    /// Only the final element is used. Stopping at the counter gives the same value as reading the
    /// last item directly.
    /// </summary>
    private static void PrzepiszNettoZOstatniejPozycji(DepreciationPlan plan, DepreciationPlanElem pozycja)
    {
        var licznik = 0;
        foreach (DepreciationPlanElem item in plan.Elements)
        {
            licznik++;
            if (licznik == plan.Elements.Count)
            {
                pozycja.NetPlanStartMonth = item.NetPlanEndMonth;
                break;
            }
        }
    }

    /// <summary>
    /// In a month where DataAmo and DataPrz coincide, the base is the current gross. For method
    /// value 3 the base is the opening net plus the increase, and a zero base zeroes the write-off.
    /// Otherwise the base is the opening net.
    /// </summary>
    private decimal UstalPodstaweNetto(YearMonth miesiac, DepreciationPlanElem pozycja, decimal przyrost)
    {
        decimal podstawaNetto;
        if (miesiac == new YearMonth(srodekTrwaly.DataAmo) && miesiac == new YearMonth(srodekTrwaly.DataPrz))
        {
            podstawaNetto = pozycja.GrossDocumentCurrentMonth;
        }
        else if (srodekTrwaly.Metoda == 3)
        {
            podstawaNetto = pozycja.NetPlanStartMonth + przyrost;
            if (podstawaNetto == 0)
            {
                pozycja.WriteOffsPlan = 0;
            }
        }
        else
        {
            podstawaNetto = pozycja.NetPlanStartMonth;
        }

        return podstawaNetto;
    }

    /// <summary>
    /// Balance-sheet first-element handling. It mirrors the cost version except that no corrector
    /// is subtracted.
    /// </summary>
    private static void UstalNettoPlanuPierwszejPozycjiBil(DepreciationPlanElem pozycja, decimal przyrostBil)
    {
        pozycja.NetPlanStartMonthAccounting = pozycja.NetDocumentStartMonthAccounting;
        if (pozycja.NetDocumentEndMonthAccounting + pozycja.WriteOffsDocumentAccounting - pozycja.WriteOffsPlanAccounting < 0)
        {
            pozycja.WriteOffsPlanAccounting = pozycja.NetDocumentEndMonthAccounting + pozycja.WriteOffsDocumentAccounting;
            if (pozycja.WriteOffsPlanAccounting < 0)
            {
                pozycja.WriteOffsPlanAccounting = 0;
            }
            pozycja.NetPlanEndMonthAccounting = przyrostBil;
        }
        else
        {
            pozycja.NetPlanEndMonthAccounting = pozycja.NetDocumentEndMonthAccounting + pozycja.WriteOffsDocumentWithoutLTAccounting - pozycja.WriteOffsPlanAccounting;
        }
    }

    /// <summary>
    /// Balance-sheet carried-over handling: opening net from the last element, then the base chosen
    /// by DataUmo, DataPrz and MetodaBil value 3.
    /// </summary>
    private void UstalNettoPlanuKolejnejPozycjiBil(DepreciationPlan plan, YearMonth miesiac, DepreciationPlanElem pozycja, decimal przyrostBil)
    {
        var licznik = 0;
        foreach (DepreciationPlanElem item in plan.Elements)
        {
            licznik++;
            if (licznik == plan.Elements.Count)
            {
                pozycja.NetPlanStartMonthAccounting = item.NetPlanEndMonthAccounting;
                break;
            }
        }

        decimal podstawaNettoBil = 0;

        if (miesiac == new YearMonth(srodekTrwaly.DataUmo) && miesiac == new YearMonth(srodekTrwaly.DataPrz))
        {
            podstawaNettoBil = pozycja.GrossDocumentCurrentMonthAccounting;
        }
        else if (srodekTrwaly.MetodaBil == 3)
        {
            podstawaNettoBil = pozycja.NetPlanStartMonthAccounting + przyrostBil;
            if (podstawaNettoBil == 0)
            {
                pozycja.WriteOffsPlanAccounting = 0;
            }
        }
        else
        {
            podstawaNettoBil = pozycja.NetPlanStartMonthAccounting;
        }
        UstalNettoKoncaMiesiacaBil(pozycja, przyrostBil, podstawaNettoBil);
    }

    /// <summary>
    /// Caps the balance-sheet write-off at the base, never below 0. The closing net becomes the
    /// increase in that case, or 0 for MetodaBil value 3.
    /// </summary>
    private void UstalNettoKoncaMiesiacaBil(DepreciationPlanElem pozycja, decimal przyrostBil, decimal podstawaNettoBil)
    {
        if (podstawaNettoBil - pozycja.WriteOffsPlanAccounting < 0)
        {
            pozycja.WriteOffsPlanAccounting = podstawaNettoBil;
            if (pozycja.WriteOffsPlanAccounting < 0)
            {
                pozycja.WriteOffsPlanAccounting = 0;
            }
            pozycja.NetPlanEndMonthAccounting = srodekTrwaly.MetodaBil != 3 ? przyrostBil : 0;
        }
        else
        {
            if (srodekTrwaly.MetodaBil == 3)
            {
                pozycja.NetPlanEndMonthAccounting = podstawaNettoBil - pozycja.WriteOffsPlanAccounting;
            }
            else
            {
                pozycja.NetPlanEndMonthAccounting = podstawaNettoBil - pozycja.WriteOffsPlanAccounting + przyrostBil;
            }
        }
    }

    /// <summary>
    /// Obliczenie odpisu amotyzacyjnego dla zadanego miesiaca
    /// </summary>
    /// <param name="planElement">Pozycja planu z którego korzystamy (poprzednia w naturalnej kolejności generowania za pętlą for lub poprzedni zapis w planie po posortowaniu itp.</param>
    /// <param name="yearAndMonth">Miesiąc obliczenia odpisu</param>
    /// <param name="balanceSheetOrCost">Czy wyliczenie dotyczy wartości bilansowej czy do kosztów</param>
    /// <returns>Wyliczony odpis amo.</returns>
    public WriteOffData ComputeDepreciationValues(DepreciationPlanElem planElement, YearMonth yearAndMonth, BalanceSheetOrCost balanceSheetOrCost)
    {
        // Picks the computer for the track and passes that track's base, opening planned net,
        // previous-years document and plan write-offs, and current improvements. Without a
        // computer it returns the base with a zero write-off. The computers are those created by
        // the latest GenerujPozycjePlanu.
        if (balanceSheetOrCost == BalanceSheetOrCost.BalanceSheet)
        {
            if (wyliczaczDlaAmortyzacjiDoCelowDoch != null)
            {
                return wyliczaczDlaAmortyzacjiDoCelowDoch.Compute(yearAndMonth, new DepreciationPlanElemData(
                    planElement.DepreciationBaseAccounting,
                    planElement.NetPlanStartMonthAccounting,
                    planElement.WriteOffsDocumentPreviousYearsAccounting,
                    planElement.WriteOffsPlanPreviousYearsAccounting,
                    planElement.ImprovementDocumentCurrentMonthAccounting));
            }
            else
            {
                return new WriteOffData(planElement.DepreciationBaseAccounting, 0);
            }
        }
        else
        {
            if (wyliczaczDlaAmortyzacjiDoKosztow != null)
            {
                return wyliczaczDlaAmortyzacjiDoKosztow.Compute(yearAndMonth, new DepreciationPlanElemData(
                    planElement.DepreciationBase,
                    planElement.NetPlanStartMonth,
                    planElement.WriteOffsDocumentPreviousYears,
                    planElement.WriteOffsPlanPreviousYears,
                    planElement.ImprovementDocumentCurrentMonth));
            }
            else
            {
                return new WriteOffData(planElement.DepreciationBase, 0);
            }
        }
    }

    /// <summary>
    /// Obliczenie odpisu amortyzacyjnego wyliczaczem stosowanym dla metody naturalnej
    /// </summary>
    /// <param name="planElement">Pozycja planu</param>
    /// <param name="yearAndMonth">Miesiąc obliczenia odpisu</param>
    /// <param name="balanceSheetOrCost">Czy wyliczenie dotyczy wartości bilansowej czy do kosztów</param>
    /// <returns>Wyliczony odpis amo.</returns>
    public WriteOffData ComputeDepreciationValuesByNaturalMethod(DepreciationPlanElem planElement, YearMonth yearAndMonth, BalanceSheetOrCost balanceSheetOrCost)
    {
        // Anything other than BalanceSheet is treated as cost. The ! operator assumes a generation
        // has already created the secondary computers; before that the fields are null.
        if (balanceSheetOrCost != BalanceSheetOrCost.BalanceSheet)
        {
            return wyliczaczDlaAmortyzacjiDoKosztowMetLiniow!.Compute(yearAndMonth, new DepreciationPlanElemData(
                    planElement.DepreciationBase,
                    planElement.NetPlanStartMonth,
                     planElement.WriteOffsDocumentPreviousYears,
                  planElement.WriteOffsPlanPreviousYears,
                  planElement.ImprovementDocumentCurrentMonth));
        }
        else
        {

            return wyliczaczDlaAmortyzacjiDoCelowDochMetNatu!.Compute(yearAndMonth, new DepreciationPlanElemData(
              planElement.DepreciationBaseAccounting,
              planElement.NetPlanStartMonthAccounting,
              planElement.WriteOffsDocumentPreviousYearsAccounting,
              planElement.WriteOffsPlanPreviousYearsAccounting,
              planElement.ImprovementDocumentCurrentMonthAccounting));
        }
    }

    /// <summary>
    /// Marks the month as the last of its period on both tracks when it equals the period end. The
    /// remaining-month scan runs only when the asset has cost seasonality or cost suspension and at
    /// least one flag is still false.
    /// </summary>
    private void UstalKoniecOkresuAmortyzacji(YearMonth miesiac,
        out bool ostatniMiesiac,
        out bool ostatniMiesiacBil,
        out int dlugoscOkresu)
    {
        ostatniMiesiac = false;
        ostatniMiesiacBil = false;
        dlugoscOkresu = 0;

        var okresObrachunkowy = ZnajdzOkresObrachunkowy(miesiac, out ostatniMiesiac,
            out ostatniMiesiacBil,
            out dlugoscOkresu);

        if ((srodekTrwaly.Sezonowy != 0 || srodekTrwaly.ZawieszenieAmoKst != 0)
            && (ostatniMiesiac is false || ostatniMiesiacBil is false))
        {
            SprawdzPozostaleMiesiaceOkresu(miesiac,
                ref ostatniMiesiac, ref ostatniMiesiacBil,
                okresObrachunkowy!);
        }
    }

    /// <summary>
    /// Returns the first period containing the month and its Length. Both last-month flags start
    /// from the same test, because the periods are shared by the two tracks.
    /// </summary>
    private AccountingPeriodYmData? ZnajdzOkresObrachunkowy(YearMonth miesiac,
        out bool ostatniMiesiac,
        out bool ostatniMiesiacBil,
        out int dlugoscOkresu)
    {
        ostatniMiesiac = false;
        ostatniMiesiacBil = false;
        dlugoscOkresu = 0;

        foreach (var item in dicOkresyRozrachunkowe.Select(kvp => kvp.Value))
        {
            if (miesiac >= item.Start && miesiac <= item.End)
            {
                dlugoscOkresu = item.Length;
                if (item.End == miesiac)
                {
                    ostatniMiesiac = true;
                    ostatniMiesiacBil = true;
                }
                return item;
            }
        }
        return null;
    }

    /// <summary>
    /// Scans from this month to the period end. Each depreciable month sets the flag to whether it
    /// is this month, so the latest depreciable month decides. If a period ends in 2023-12, with
    /// season excluding 11 and 12, then October is treated as the last month.
    /// </summary>
    private void SprawdzPozostaleMiesiaceOkresu(YearMonth miesiac,
        ref bool ostatniMiesiac, ref bool ostatniMiesiacBil,
        AccountingPeriodYmData occOkres)
    {
        foreach (var item in new YearMonthRange(miesiac, occOkres.End).GetMonthsIncludingEndOfRange())
        {
            SprawdzMiesiacAmortyzowany(miesiac, item, BalanceSheetOrCost.Cost,
                ref ostatniMiesiac);
            SprawdzMiesiacAmortyzowany(miesiac, item, BalanceSheetOrCost.BalanceSheet,
                ref ostatniMiesiacBil);
        }
    }

    /// <summary>
    /// Months missing from both dictionaries leave the flag unchanged. A month counts as
    /// depreciable when its season entry is absent or true and its suspension entry is absent or
    /// false.
    /// </summary>
    private void SprawdzMiesiacAmortyzowany(YearMonth miesiac, YearMonth badanyMiesiac,
        BalanceSheetOrCost balanceSheetOrCost,
        ref bool ostatniMiesiac)
    {
        var jestSezon = balanceSheetOrCost == BalanceSheetOrCost.BalanceSheet
            ? slownikSezonBilansowe.TryGetValue(badanyMiesiac.AsInt(), out var sezonAmortyzowany)
            : slownikSezonKosztowe.TryGetValue(badanyMiesiac.AsInt(), out sezonAmortyzowany);

        var jestZawieszenie = balanceSheetOrCost == BalanceSheetOrCost.BalanceSheet
            ? slownikZawieszeniaAmoBil.TryGetValue(badanyMiesiac.AsInt(), out var zawieszony)
            : slownikZawieszeniaAmo.TryGetValue(badanyMiesiac.AsInt(), out zawieszony);

        if (jestSezon is false && jestZawieszenie is false)
        {
            return;
        }

        if (jestSezon is false || sezonAmortyzowany is not false)
        {
            if (jestZawieszenie is false || zawieszony is false)
            {
                ostatniMiesiac = badanyMiesiac == miesiac;
            }
        }
    }

    /// <summary>
    /// Delegates to the asset's Round with the configured step, so it needs srodekTrwaly and the
    /// configuration loaded by a generation.
    /// </summary>
    public decimal RoundDepreciationValue(decimal amount)
    {
        return srodekTrwaly.Round(amount, zaokraglenieAmortyzacji);
    }

    /// <summary>
    /// Used with a fixed 0.01 step when the cumulative correction rounds unrounded totals.
    /// </summary>
    private decimal ZaokraglijKwote(decimal kwota, decimal dokladnosc)
    {
        return srodekTrwaly.Round(kwota, dokladnosc);
    }

    /// <summary>
    /// Checks if within the specified numeric representation of a year and month, seasonality is in effect or not
    /// </summary>
    /// <param name="yearAndMonthAsInt">Year and month as int</param>
    /// <param name="balanceSheetOrCost">Do we check balance sheet or cost</param>
    /// <returns>True - fixed asset is depreciation for period, false - fixed asset not depreciated for period - there's an entry in TrwaleMaska for this</returns>
    public bool IsNotSeasonExcludedInThisMonth(int yearAndMonthAsInt, BalanceSheetOrCost balanceSheetOrCost)
    {
        var wynik = true;

        // The asset flag is checked first, so without seasonality on the track the month is
        // depreciable even if the dictionaries are empty. A month absent from the dictionary also
        // counts as depreciable.
        if ((balanceSheetOrCost == BalanceSheetOrCost.Cost && srodekTrwaly.Sezonowy == 0)
             || (balanceSheetOrCost == BalanceSheetOrCost.BalanceSheet && srodekTrwaly.SezonowyBil == 0))
        {
            return wynik;
        }

        if (balanceSheetOrCost == BalanceSheetOrCost.Cost)
        {
            if (slownikSezonKosztowe.TryGetValue(yearAndMonthAsInt, out var amortyzowany) && amortyzowany is false)
            {
                wynik = false;
            }
        }
        else
        {
            if (slownikSezonBilansowe.TryGetValue(yearAndMonthAsInt, out var amortyzowany) && amortyzowany is false)
            {
                wynik = false;
            }
        }

        return wynik;
    }

    /// <summary>
    /// Checks if within the specified numeric representation of a year and month, amortization suspension is in effect or not
    /// </summary>
    /// <param name="yearAndMonthAsInt">Year and month as int</param>
    /// <param name="balanceSheetOrCost">Do we check balance sheet or cost</param>
    /// <returns>True - fixed asset is depreciation for period, false - fixed asset not depreciated for period - there's an entry in TrwaleZawieszeniaAmo for this</returns>
    public bool IsNotSuspendedInThisMonth(int yearAndMonthAsInt, BalanceSheetOrCost balanceSheetOrCost)
    {
        var wynik = true;

        // Same pattern for suspensions. Here a true dictionary entry means suspended, so only a
        // stored true makes the result false.
        if ((balanceSheetOrCost == BalanceSheetOrCost.Cost && srodekTrwaly.ZawieszenieAmoKst == 0)
            || (balanceSheetOrCost == BalanceSheetOrCost.BalanceSheet && srodekTrwaly.ZawieszenieAmoBil == 0))
        {
            return wynik;
        }

        if (balanceSheetOrCost == BalanceSheetOrCost.Cost)
        {
            if (slownikZawieszeniaAmo.TryGetValue(yearAndMonthAsInt, out var zawieszony) && zawieszony)
            {
                wynik = false;
            }
        }
        else
        {
            if (slownikZawieszeniaAmoBil.TryGetValue(yearAndMonthAsInt, out var zawieszony) && zawieszony)
            {
                wynik = false;
            }
        }

        return wynik;
    }

    private void PobierzKonfiguracje(int rokOd, int rokDo)
    {
        // RozliczacInwestycje decides, in PobierzParametryWyliczania, whether the investment
        // relief also lowers write-offs in the computers.
        okreslonyUmorzenieZnoszeniePrzy = pritenoConfiguration.GetValue<int>("RozliczacInwestycje");
        // Commas become dots and the text is parsed with en-US, so "0,01" and "0.01" both give
        // 0.01. A zero result falls back to 0.01, so the rounding step and the thresholds built
        // from it are never zero.
        var r = pritenoConfiguration.GetValue<string>("ZaokraglenieAmortyzacji").Replace(",", ".");
        var x = new System.Globalization.CultureInfo("en-US");
        zaokraglenieAmortyzacji = Convert.ToDecimal(r, x);
        if (zaokraglenieAmortyzacji == 0)
        {
            zaokraglenieAmortyzacji = Convert.ToDecimal("0.01", x);
        }
        // Only the exact text "1" turns on cumulative correction; any other value, including
        // "true", leaves it off.
        amortyzowacWyłącznieGroszami = pritenoConfiguration.GetValue<string>("GroszePrzyAmortyzacji") == "1";
        PobierzKonfigHistorycznaRokamiObrAmortyzacji(rokOd, rokDo);
    }

    /// <summary>
    /// Creates a new service on each call and replaces the whole dictionary, so only the years of
    /// the last call remain available.
    /// </summary>
    private void PobierzKonfigHistorycznaRokamiObrAmortyzacji(int fromYear, int toYear)
    {
        var accountingPeriodDataService = new AccountingPeriodDataService(pritenoConfiguration, pritenoDbConnectionFactory);
        dicOkresyRozrachunkowe = accountingPeriodDataService.GetAccountingPeriodsDictionary(fromYear, toYear);
    }

    /// <summary>
    /// Dapper maps the selected columns to these properties by name, so the names must match the
    /// seasonality SQL.
    /// </summary>
    private sealed class SeasonalityRecord
    {
        public int SrM_Typ { get; set; }
        public int SrM_RokMies { get; set; }
    }

    /// <summary>
    /// Target for the suspension query. Its property names match the SrZA columns it reads.
    /// </summary>
    private sealed class SuspensionRecord
    {
        public int SrZA_Typ { get; set; }
        public int SrZA_RokMies { get; set; }
    }

    /// <summary>
    /// Property names match the aliases brutto, bruttoBil, odpisy and odpisyBil in the
    /// full-depreciation query.
    /// </summary>
    private sealed class AssetHistorySums
    {
        public decimal brutto { get; set; }
        public decimal bruttoBil { get; set; }
        public decimal odpisy { get; set; }
        public decimal odpisyBil { get; set; }
    }

    /// <summary>
    /// Each property matches a column alias of the large history query in
    /// UzupelnijWartosciZDokumentow. Renaming either side silently leaves the value at 0.
    /// </summary>
    private sealed class AssetDocumentSums
    {
        public decimal bruttoPoprz { get; set; }
        public decimal bruttoPoprzBil { get; set; }
        public decimal podstawa { get; set; }
        public decimal podstawaBil { get; set; }
        public decimal bruttoBiez { get; set; }
        public decimal bruttoBiezBil { get; set; }
        public decimal ulepszBiez { get; set; }
        public decimal ulepszBiezBil { get; set; }
        public decimal przeszacBiez { get; set; }
        public decimal przeszacBiezBil { get; set; }
        public decimal odpisyPoprzLata { get; set; }
        public decimal odpisyPoprzLataBil { get; set; }
        public decimal odpisyPoprz { get; set; }
        public decimal odpisyPoprzBil { get; set; }
        public decimal odpisyBiez { get; set; }
        public decimal odpisyBiezBil { get; set; }
        public decimal odpisyBiezBezLT { get; set; }
        public decimal odpisyBiezBezLTBil { get; set; }
        public decimal odpisyBiezPRZ { get; set; }
        public decimal odpisyBiezPRZBil { get; set; }
    }

    /// <summary>
    /// Holds the bounds of the accounting period used for correcting a month, plus its length.
    /// KorygujOdpisyPlanu multiplies that length by the rounding step to get the levelling
    /// threshold.
    /// </summary>
    private sealed class PlanPeriod
    {
        private YearMonth fromMonth;
        private YearMonth toMonth;
        private int coefficient;

        public YearMonth GetFromMonth()
        {
            return fromMonth;
        }

        public void SetFromMonth(YearMonth value)
        {
            fromMonth = value;
        }

        public YearMonth GetToMonth()
        {
            return toMonth;
        }

        public void SetToMonth(YearMonth value)
        {
            toMonth = value;
        }

        public int GetCoefficient()
        {
            return coefficient;
        }

        public void SetCoefficient(int value)
        {
            coefficient = value;
        }
    }
}
