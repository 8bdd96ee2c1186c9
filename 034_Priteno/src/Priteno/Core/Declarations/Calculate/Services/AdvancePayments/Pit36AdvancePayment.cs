/*
 * Calculates income tax advance payment declarations of the PIT-36 and PIT-36L kinds for a batch
 * of owners and stores them through the CDN declaration objects. Setup must run first. It fixes
 * the period, the lock flag, the owner list and the PIT-36/PIT-36L permissions, and Check and
 * Calculate then pass these to the shared PIT service, which calls CalculateForOwner for each
 * owner. For each owner, GetConfiguration takes a snapshot of which corrective declarations and
 * income statements already exist. That snapshot chooses between an income statement path for
 * quarterly owners in the middle of a quarter and the advance payment path. The advance payment
 * path picks the declaration type and form version from existing records and the period, skips
 * declarations already calculated, and otherwise builds, computes, optionally locks and saves a
 * new one, gathering info, warning and error messages into a PritenoResult.
 */
using CDNDeklaracje;
using Dapper;
using Priteno.Core.Abstractions;
using Priteno.Core.Declarations.Calculate.Resources;
using Priteno.Core.Declarations.Calculate.Services.Common;
using Priteno.Core.Declarations.Pit;
using Priteno.Core.Declarations.Pit.Dto;
using Priteno.Core.Declarations.Pit.PitTools;
using Priteno.Results;
using Priteno.Results.Messages;
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace Priteno.Core.Declarations.Calculate.Services.AdvancePayments
{
    /// <summary>
    /// Usługa wyliczająca zaliczki na podatek dochodowy PIT-36/PIT-36L za wielu właścicieli.
    /// </summary>
    public class Pit36AdvancePayment : IPit36AdvancePayment
    {
        private readonly IDeclarationCalculationDataHelper _declarationCalculationDataHelper;
        private readonly IDeclarationCalculationHelper _declarationCalculationHelper;
        private readonly IPritenoConfiguration _pritenoConfiguration;
        private readonly IPritenoApplication _pritenoApplication;
        private readonly IDeclarationCalculationResourceService _resources;
        private readonly IPritenoDbConnectionFactory _pritenoDbConnectionFactory;
        /// <summary>
        /// Runs the per-owner loop in Calculate by invoking CalculateForOwner as a callback, and
        /// also answers the operator permission and pre-calculation checks.
        /// </summary>
        private readonly IPitService<Pit36AdvancePaymentTool> _pitService;

        /// <summary>Rok.</summary>
        private int _year;

        /// <summary>Miesiąc.</summary>
        private int _month;

        /// <summary>Czy po obliczeniu blokować deklarację?</summary>
        private bool _lockAfterCalculation;

        /// <summary>Lista właścicieli do liczenia.</summary>
        private OwnerForPit36[] _owners;

        /// <summary>
        /// Built in Setup from the PodatnikSkladaPIT5 and PodatnikSkladaPIT5L configuration values;
        /// any nonzero value allows the matching calculation.
        /// </summary>
        private PitPermissionsDto _pitPermissions;

        public Pit36AdvancePayment(IDeclarationCalculationDataHelper declarationCalculationDataHelper,
            IPritenoConfiguration pritenoConfiguration,
            IDeclarationCalculationHelper declarationCalculationHelper,
            IPritenoApplication pritenoApplication,
            IDeclarationCalculationResourceService resources,
            IPritenoDbConnectionFactory pritenoDbConnectionFactory,
            IPitService<Pit36AdvancePaymentTool> pitService)
        {
            _declarationCalculationDataHelper = declarationCalculationDataHelper;
            _pritenoConfiguration = pritenoConfiguration;
            _declarationCalculationHelper = declarationCalculationHelper;
            _pritenoApplication = pritenoApplication;
            _resources = resources;
            _pritenoDbConnectionFactory = pritenoDbConnectionFactory;
            _pitService = pitService;
        }

        /// <summary>
        /// Must be called before Check and Calculate, which read the owners, permissions and period
        /// stored here; a second call overwrites them for the next run. It always returns Ok.
        /// </summary>
        public async Task<PritenoResult> Setup(int year, int month, bool lockAfterCalculation)
        {
            _year = year;
            _month = month;
            _lockAfterCalculation = lockAfterCalculation;

            // The owner list depends on the period, so the year and month are stored before it is
            // loaded.
            _owners = await _declarationCalculationDataHelper.OwnersToCalculateDeclarationForPit36(_year, _month);
            _pitPermissions = new PitPermissionsDto
            {
                IsPit36CalculationAllowed = _pritenoConfiguration.GetValue<int>("PodatnikSkladaPIT5") != 0,
                IsPit36LCalculationAllowed = _pritenoConfiguration.GetValue<int>("PodatnikSkladaPIT5L") != 0
            };

            return PritenoResult.Ok();
        }

        public Task<PritenoResult> OperatorHasPermissions()
        {
            return _pitService.OperatorHasPermissions();
        }

        public Task<PritenoResult> Check()
        {
            // A synchronous check wrapped in a completed task; it sees the owners loaded by the
            // last Setup.
            return Task.FromResult(_pitService.CheckIsPitCalculationPermitted(_owners));
        }

        public Task<PritenoResult> Calculate()
        {
            // Passes CalculateForOwner so that the service decides which owners are calculated and
            // how their results are combined.
            return _pitService.CalculatePit(_owners, _pitPermissions, CalculateForOwner);
        }

        /// <summary>
        /// Liczy zaliczkę i PIT36/36L dla danego pracownika.
        /// </summary>
        /// <param name="owner">Pracownik.</param>
        private async Task<PritenoResult> CalculateForOwner(OwnerForPit36 owner)
        {
            // The flags are read once here and shared by every step below, so declarations created
            // during this call do not change them.
            var config = await GetConfiguration(owner);

            // For a quarterly owner outside the last month of a quarter, only the annual income
            // statement is attempted. The result stays failed with a quarterly warning, and the
            // statement's messages are attached to it.
            if (IsForQuarterlyOwner(owner, config))
            {
                var result = PritenoResult.Fail(_resources.Warn.QuarterlyOwner(owner.Name));
                var connectedResult = await CalculateIncomeStatement(owner, config);
                // Only the messages of the statement result are carried over, not its success
                // state.
                return result.With(connectedResult.Messages);
            }
            else
            {
                return await CalculateAdvancePaymentForOwner(owner, config);
            }
        }

        /// <summary>
        /// Liczy zaliczkę na podatek dochodowy i podatek dochodowy na druk PIT-5/PIT-5L dla wybranego pracownika.
        /// </summary>
        /// <param name="owner">Pracownik.</param>
        /// <param name="config">Konfiguracja dodatkowa.</param>
        private async Task<PritenoResult> CalculateAdvancePaymentForOwner(OwnerForPit36 owner, CalculationFlags config)
        {
            // Linear owners get PIT-36L. Those with either rental flag also get PIT-36, and only
            // its messages are appended to the PIT-36L result. Example: a linear owner with
            // Rental1 set gets two declarations.
            if (owner.Linear)
            {
                var result = await CalculatePit36L(owner, config);

                if (owner.Rental1 || owner.Rental2)
                {
                    result.AddMessages((await CalculatePit36(owner, config)).Messages.ToArray());
                }

                return result;
            }

            return await CalculatePit36(owner, config);
        }

        /// <summary>
        /// Sprawdza czy należy zastosować określoną konfigurację podatnika.
        /// </summary>
        /// <param name="owner">Pracownik.</param>
        /// <param name="config">Konfiguracja dodatkowa.</param>
        private bool IsForQuarterlyOwner(OwnerForPit36 owner, CalculationFlags config)
        {
            // Months 3, 6, 9 and 12 give remainder 0, so this holds only in the first two months
            // of a quarter. Example: in month 5, a quarterly non-linear owner with no dtPit36ZPK
            // this year gives true; with one, it gives false and the advance payment path runs.
            // The linear case tests dtPit36LZPK through IsCalculated42 in the same way.
            return owner.Quarterly
                && _month % 3 != 0
                && (!owner.Linear && !config.IsCalculated41() || (owner.Linear && !config.IsCalculated42()));
        }

        /// <summary>
        /// Liczy zeznanie dla wybranego pracownika.
        /// </summary>
        /// <param name="owner">Pracownik.</param>
        /// <param name="config">Konfiguracja dodatkowa.</param>
        private async Task<PritenoResult> CalculateIncomeStatement(OwnerForPit36 owner, CalculationFlags config)
        {
            // Before 2022 no statement is computed here, and the failure carries no message.
            if (_year < 2022)
                return PritenoResult.Fail();

            // Which flag applies depends on whether the owner is linear, matching the dtPit36L or
            // dtPit36 type chosen below.
            if (owner.Linear && config.IsLinearIncomeStatementCalculated() || !owner.Linear && config.IsIncomeStatementCalculated())
                return PritenoResult.Fail(_resources.Warn.IncomeStatementForOwnerAlreadyCalculated(owner.Name));

            var type = owner.Linear ? TypDeklarEnum.dtPit36L : TypDeklarEnum.dtPit36;
            return await _declarationCalculationHelper.CalculateIncomeStatementForOwner(owner, _year, _month, type);
        }

        /// <summary>
        /// Liczy zaliczkę na podatek dochodowy i podatek dochodowy na druk PIT-5L dla wybranego pracownika.
        /// Najpierw liczy zaliczkę, potem PIT-5L (nie jest od razu liczony). 
        /// </summary>
        /// <param name="owner">Pracownik.</param>
        /// <param name="config">Konfiguracja dodatkowa.</param>
        private async Task<PritenoResult> CalculatePit36L(OwnerForPit36 owner, CalculationFlags config)
        {
            // The type and version come first because the already-calculated check below looks up
            // that exact type.
            var (declarationType, version) = GetDeclarationTypeAndVersionforPit36L(owner, config);
            var isDeclarationBasedOnEDeclarationOrAT = IsDeclarationBasedOnEDeclarationOrAT(declarationType);

            // The check is made for the month returned by LastMonthOfQuarter, which depends on
            // whether the owner is quarterly, rather than for _month directly.
            if (await _declarationCalculationDataHelper.IsDeclarationCalculatedAlready(owner.Id, declarationType, _year, _declarationCalculationDataHelper.LastMonthOfQuarter(_month, owner.Quarterly)))
            {
                var result = PritenoResult.Fail(_resources.Warn.AdvancePaymentForOwnerAlreadyCalculated(owner.DeclarationName, owner.Name));

                // The extra income statement warning applies only to dtPit36LZ from 2022 on. That
                // is the same case in which CalculateDeclaration would report the statement as
                // calculated or updated.
                if (isDeclarationBasedOnEDeclarationOrAT && config.IsLinearIncomeStatementCalculated())
                {
                    result.AddMessages(_resources.Warn.IncomeStatementForOwnerAlreadyCalculated(owner.Name));
                }
                
                return result;
            }
            else
            {
                return await CalculateDeclaration(declarationType, version, owner, config);
            }
        }

        /// <summary>
        /// Liczy zaliczkę na podatek dochodowy i podatek dochodowy na druk PIT-5 dla wybranego pracownika.
        /// Najpierw liczy zaliczkę, potem PIT-5 (nie jest od razu liczony). 
        /// </summary>
        /// <param name="owner">Pracownik.</param>
        /// <param name="config">Konfiguracja dodatkowa.</param>
        private async Task<PritenoResult> CalculatePit36(OwnerForPit36 owner, CalculationFlags config)
        {
            // Same steps as CalculatePit36L, using the non-linear types and the dtPit36 income
            // statement flag.
            var (declarationType, version) = GetDeclarationTypeAndVersionforPit36(owner, config);
            var isDeclarationBasedOnEDeclarationOrAT = IsDeclarationBasedOnEDeclarationOrAT(declarationType);

            if (await _declarationCalculationDataHelper.IsDeclarationCalculatedAlready(owner.Id, declarationType, _year, _declarationCalculationDataHelper.LastMonthOfQuarter(_month, owner.Quarterly)))
            {
                var result = PritenoResult.Fail(_resources.Warn.AdvancePaymentForOwnerAlreadyCalculated(owner.DeclarationName, owner.Name));

                if (isDeclarationBasedOnEDeclarationOrAT && config.IsIncomeStatementCalculated())
                {
                    result.AddMessages(_resources.Warn.IncomeStatementForOwnerAlreadyCalculated(owner.Name));
                }
                
                return result;
            }
            else
            {
                return await CalculateDeclaration(declarationType, version, owner, config);
            }
        }

        /// <summary>
        /// Zwraca typ deklaracji i jej wersję dla PIT-5L, ponadto w przypadku gdy deklaracja jest korygująca wybiera
        /// typ deklaracji <c>dtPit36LZPK</c> zamiast <c>dtPit36LZ</c>.
        /// </summary>
        /// <param name="owner">Pracownik.</param>
        /// <param name="config">Konfiguracja dodatkowa.</param>
        private (TypDeklarEnum type, int version) GetDeclarationTypeAndVersionforPit36L(OwnerForPit36 owner, CalculationFlags config)
        {
            // Looks for an existing dtPit36LZ or dtPit36LZPK record from January up to the
            // calculated month.
            var type = GetCalculatedDeclarationWhichWasNotCorrected(owner, TypDeklarEnum.dtPit36LZ, TypDeklarEnum.dtPit36LZPK);

            // dtPit36LZPK version 3 is used only when the owner already has a dtPit36LZPK this
            // year and the record found in the period is of that type too; otherwise the regular
            // form is used.
            if (config.IsCalculated42() && type == TypDeklarEnum.dtPit36LZPK)
                return (TypDeklarEnum.dtPit36LZPK, 3);

            // Form version by period: before 2022 gives 7, January to May 2022 gives 8, and June
            // 2022 or later gives 10. Example: 2022 with month 6 fails month < 6 and yields 10.
            var version = _year < 2022 ? 7 : (_year == 2022 && _month < 6) ? 8 : 10;
            return (TypDeklarEnum.dtPit36LZ, version);
        }

        /// <summary>
        /// Zwraca typ deklaracji i jej wersję dla PIT-5, ponadto w przypadku gdy deklaracja jest korygująca wybiera
        /// typ deklaracji <c>dtPit36ZPK</c> zamiast <c>dtPit36Z</c>.
        /// </summary>
        /// <param name="owner">Pracownik.</param>
        /// <param name="config">Konfiguracja dodatkowa.</param>
        private (TypDeklarEnum type, int version) GetDeclarationTypeAndVersionforPit36(OwnerForPit36 owner, CalculationFlags config)
        {
            var type = GetCalculatedDeclarationWhichWasNotCorrected(owner, TypDeklarEnum.dtPit36Z, TypDeklarEnum.dtPit36ZPK);

            // Unlike the linear case, dtPit36ZPK version 2 is also chosen when the lookup returned
            // dtDefaultValue, as long as a dtPit36ZPK exists somewhere in the year.
            if (config.IsCalculated41())
            {
                if (type == TypDeklarEnum.dtPit36ZPK || type == TypDeklarEnum.dtDefaultValue)
                    return (TypDeklarEnum.dtPit36ZPK, 2);
            }

            // Form version by period: before 2022 gives 18, January to May 2022 gives 19, and
            // later periods give 22.
            var version = _year < 2022 ? 18 : (_year == 2022 && _month < 6) ? 19 : 22;
            return (TypDeklarEnum.dtPit36Z, version);
        }

        /// <summary>
        /// Liczy deklaracje.
        /// </summary>
        /// <param name="type">Typ deklaracji.</param>
        /// <param name="version">Wersja deklaracji.</param>
        /// <param name="owner">Pracownik.</param>
        /// <param name="config">Konfiguracja dodatkowa.</param>
        private async Task<PritenoResult> CalculateDeclaration(TypDeklarEnum type, int version, OwnerForPit36 owner, CalculationFlags config)
        {
            try
            {
                // The session is disposed when the try block ends, including when an exception
                // leaves it for the catch.
                using var session = _pritenoApplication.CreateSession();

                // A new declaration is added to the session's collection. Its type, version,
                // period and employee are all assigned before OnLoadDoc is executed.
                var declaration = session.CreateCollection<CDNDeklaracje.IDeklaracja2>().AddNew();
                declaration.TypDeklar = type;
                declaration.Wersja = version;

                declaration.Rok = _year;
                declaration.Miesiac = _month;

                declaration.Pracownik = session.CreateObject<CDNPrac.Pracownik>(owner.Id);

                declaration.executeJS("OnLoadDoc");

                // For the dtPit36ZPK and dtPit36LZPK types, the values ZmianaRokMc and
                // ZmianaWlasciciela are set to 1 after OnLoadDoc and before Policz computes the
                // declaration.
                if (type == TypDeklarEnum.dtPit36ZPK || type == TypDeklarEnum.dtPit36LZPK)
                {
                    declaration.set_Wartosc("ZmianaRokMc", 1);
                    declaration.set_Wartosc("ZmianaWlasciciela", 1);
                }

                declaration.Policz();

                // The lock is set after Policz and before Save, so the declaration is stored
                // already locked.
                if (_lockAfterCalculation)
                {
                    declaration.Zablokowana = 1;
                }

                session.Save();

                // The messages below are built only after Save has returned.
                var result = PritenoResult.Ok(_resources.Info.AdvancePaymentForOwnerCalculated(owner.DeclarationName, owner.Name));

                // From 2022 on, the regular Z and LZ types also report the income statement as
                // calculated or updated, judged by the flags read before this run.
                if (IsDeclarationBasedOnEDeclarationOrAT(type))
                {
                    result.AddMessages(GetCalculatedMessageForPit36(config, owner));
                }

                // Because of short-circuit evaluation, the owner's bank account lookup is awaited
                // only when the computed declaration requires an individual account.
                if (_declarationCalculationDataHelper.DeclarationRequiresIndividualBankAccount(declaration, _year)
                    && !(await _declarationCalculationDataHelper.OwnerHasIndividualBankAccount(owner.Id)))
                {
                    result.AddMessages(_resources.Warn.OwnerDoesntHaveIndividualBankAccountForAdvancePayment(owner.Name));
                }

                return result;
            }
            catch (Exception ex)
            {
                // Any exception, including one from Save or the bank account lookups, becomes a
                // failed result with an advance payment error. A second, income statement error
                // message is added only when the resource returns one.
                var result = PritenoResult.Fail(_resources.Error.AdvancePaymentUnexpectedExceptionForOwner(ex, owner.DeclarationName, owner.Name));
                var messageDto = _resources.Error.IncomeStatementUnexpectedException(ex, owner.Name);

                if (messageDto is not null)
                {
                    result.AddMessages(messageDto);
                }

                return result;
            }
        }

        /// <summary>
        /// Czy deklaracja wymaga dodatkowego liczenia PIT-5/PIT-5L.
        /// </summary>
        /// <param name="type">Typ deklaracji.</param>
        private bool IsDeclarationBasedOnEDeclarationOrAT(TypDeklarEnum type)
        {
            // Example: dtPit36Z in 2023 gives true; dtPit36ZPK, or any type before 2022, gives
            // false.
            return _year >= 2022 && (type == TypDeklarEnum.dtPit36LZ || type == TypDeklarEnum.dtPit36Z);
        }

        /// <summary>
        /// Szuka czy dla pracownika w miesiącu (danym / rocznie) istnieje utworzona deklaracja PIT-5/PIT-5L.
        /// Zwraca typ znalezionej deklaracji albo wartość domyślną, gdy takiej nie ma.
        /// </summary>
        /// <param name="owner">Pracownik.</param>
        /// <param name="correctiveDeclarationType">Złożona deklaracja korygująca.</param>
        /// <param name="baseDeclarationType">Złożona deklaracja zasadnicza.</param>
        private TypDeklarEnum GetCalculatedDeclarationWhichWasNotCorrected(OwnerForPit36 owner, TypDeklarEnum correctiveDeclarationType,
            TypDeklarEnum baseDeclarationType)
        {
            // Uses its own synchronous company connection, which is disposed when the method
            // returns.
            using var connection = _pritenoDbConnectionFactory.CreateCompanyConnection();

            // DkN_RokMiesiac is compared as year*100+month. For 2023 and month 5 the range is
            // 202300 to 202305, covering January to May. ISNULL turns a missing row into 0, and
            // TOP 1 takes a single matching row when both types exist.
            return (TypDeklarEnum)connection.QuerySingle<int>(
                @" SELECT ISNULL((SELECT TOP 1 DkN_TypDeklar FROM CDN.DeklNag " +
				  @" WHERE DkN_TypDeklar IN (@DeclarationType1, @DeclarationType2) AND DkN_RokMiesiac BETWEEN @YearMonth1 AND @YearMonth2 AND DkN_PraID = @EmployeeId), 0)",
                new { DeclarationType1 = (int)correctiveDeclarationType, DeclarationType2 = (int)baseDeclarationType, YearMonth1 = _year * 100, YearMonth2 = (_year * 100) + _month, EmployeeId = owner.Id });
        }

        /// <summary>
        /// Ustala, które deklaracje i zeznania zostały już utworzone dla pracownika.
        /// </summary>
        /// <param name="owner">Pracownik.</param>
        private async Task<CalculationFlags> GetConfiguration(OwnerForPit36 owner)
        {
            // Each lookup is awaited in turn. The two corrective flags cover the whole year, while
            // the income statement flags use IsDeclarationCalculatedAlready for the exact _year
            // and _month.
            var config = new CalculationFlags();
            config.SetCalculated41(await HasOwnerCalculatedEDeclarationForPit(owner, TypDeklarEnum.dtPit36ZPK));
            config.SetCalculated42(await HasOwnerCalculatedEDeclarationForPit(owner, TypDeklarEnum.dtPit36LZPK));
            config.SetIncomeStatementCalculated(await _declarationCalculationDataHelper.IsDeclarationCalculatedAlready(owner.Id,
                TypDeklarEnum.dtPit36, _year, _month));
            config.SetLinearIncomeStatementCalculated(await _declarationCalculationDataHelper.IsDeclarationCalculatedAlready(owner.Id,
                TypDeklarEnum.dtPit36L, _year, _month));

            return config;
        }

        /// <summary>
        /// Sprawdza, czy pracownik ma w roku <c>_year</c> utworzoną deklarację danego typu.
        /// </summary>
        /// <param name="owner">Pracownik.</param>
        /// <param name="declarationType">Typ deklaracji.</param>
        private async Task<bool> HasOwnerCalculatedEDeclarationForPit(OwnerForPit36 owner, TypDeklarEnum declarationType)
        {
            using var connection = _pritenoDbConnectionFactory.CreateCompanyConnection();

            // Integer division drops the month part, so 202305 / 100 = 2023 matches any month of
            // the year.
            var query = @"SELECT COUNT(DkN_DkNID) FROM CDN.DeklNag WHERE DkN_TypDeklar = @DeclarationType AND DkN_RokMiesiac / 100 = @Year AND DkN_PraID = @EmployeeId";
            var result = await connection.QuerySingleAsync<int>(query,
                new { DeclarationType = (int)declarationType, Year = _year, EmployeeId = owner.Id });

            // Any count above zero means present, so duplicate records make no difference.
            return result > 0;
        }

        /// <summary>
        /// Informuje, jakiego rodzaju deklarację pit otrzyma pracownik.
        /// </summary>
        /// <param name="result">Wynik zaliczki.</param>
        /// <param name="owner">Pracownik.</param>
        private InformationDto GetCalculatedMessageForPit36(CalculationFlags result, OwnerForPit36 owner)
        {
            // The flag read is the one for the owner's kind of income statement; a statement that
            // already existed yields the updated message instead of the calculated one.
            if (owner.Linear)
            {
                return !result.IsLinearIncomeStatementCalculated()
                    ? _resources.Info.IncomeStatementCalculated(owner.Name)
                    : _resources.Info.IncomeStatementUpdated(owner.Name);
            }

            return !result.IsIncomeStatementCalculated()
                ? _resources.Info.IncomeStatementCalculated(owner.Name)
                : _resources.Info.IncomeStatementUpdated(owner.Name);
        }

        /// <summary>
        /// Stan deklaracji pracownika w liczonym okresie.
        /// </summary>
        private sealed class CalculationFlags
        {
            /// <summary>
            /// The 41 flag tracks a dtPit36ZPK and the 42 flag a dtPit36LZPK anywhere in the year,
            /// as set by GetConfiguration; all four flags default to false.
            /// </summary>
            private bool _calculated41;
            private bool _calculated42;
            private bool _incomeStatementCalculated;
            private bool _linearIncomeStatementCalculated;

            public bool IsCalculated41()
            {
                return _calculated41;
            }

            public void SetCalculated41(bool value)
            {
                _calculated41 = value;
            }

            public bool IsCalculated42()
            {
                return _calculated42;
            }

            public void SetCalculated42(bool value)
            {
                _calculated42 = value;
            }

            public bool IsIncomeStatementCalculated()
            {
                return _incomeStatementCalculated;
            }

            public void SetIncomeStatementCalculated(bool value)
            {
                _incomeStatementCalculated = value;
            }

            public bool IsLinearIncomeStatementCalculated()
            {
                return _linearIncomeStatementCalculated;
            }

            public void SetLinearIncomeStatementCalculated(bool value)
            {
                _linearIncomeStatementCalculated = value;
            }
        }
    }
}
