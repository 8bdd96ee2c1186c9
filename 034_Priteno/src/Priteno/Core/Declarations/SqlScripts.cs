namespace Priteno.Core.Declarations
{
    /// <summary>
    /// Klasa oczywiście publiczna, aby można się było do niej odwołać np. w rozszerzeniach.
    /// </summary>
    public static class SqlScripts
    {
        /// <summary>
        /// Read in operator permission.
        /// Parameters:
        /// * OperatorId: (int)
        /// * ProcedureId: (int)
        /// </summary>
        public const string OperatorPermission
            = " IF EXISTS (SELECT * FROM CDN.ProZakazy WHERE PZa_OpeID=@operatorId AND PZa_ProcID=@procedureId) SELECT PZa_MaskaFormy & 1 AS Maska FROM CDN.ProZakazy WHERE PZa_OpeID=@operatorId AND PZa_ProcID=@procedureId ELSE SELECT 0 as Maska";

        /// <summary>
        /// Zwraca listę aktywnych pracowników wraz z udziałami obowiązującymi na zadany rok i miesiąc.
        /// </summary>
        public const string EmployeesForPit11
            = " SELECT Pra_PraId as Id, Pri_Imie1 + ' ' + Pri_Nazwisko AS Wlasciciel, PRA_Kod as Code, "
            + " CAST( ISNULL( ( SELECT TOP 1 PPK_Wartosc "
            + "                       FROM CDN.PracPitKwoty "
            + "                       INNER JOIN CDN.PracPitMies ON PPK_PPMId=PPM_PPMId "
            + "                       WHERE PPK_Numer = 43101 AND ( PPM_Rok < @Year OR (PPM_Rok=@Year AND PPM_Miesiac<=@Month) ) AND PPM_PraID=Pra_PraID "
            + "                       ORDER BY PPM_Rok DESC, PPM_Miesiac DESC), 0) AS DECIMAL(6,2)) AS Udzial_L,"
            + " CAST( ISNULL( ( SELECT TOP 1 PPK_Wartosc "
            + "                       FROM CDN.PracPitKwoty "
            + "                       INNER JOIN CDN.PracPitMies ON PPK_PPMId=PPM_PPMId "
            + "                       WHERE PPK_Numer = 43102 AND ( PPM_Rok < @Year OR (PPM_Rok=@Year AND PPM_Miesiac<=@Month) ) AND PPM_PraID=Pra_PraID "
            + "                       ORDER BY PPM_Rok DESC, PPM_Miesiac DESC), 0) AS DECIMAL(6,2)) AS Udzial_M "
            + "FROM CDN.PracKod "
            + "INNER JOIN CDN.PracIdx ON PRA_PraId=PRI_PraId "
            + "WHERE PRA_Archiwalny=0 AND Pri_Typ=1 "
            + "ORDER BY Wlasciciel";

        /// <summary>
        /// Zwraca listę aktywnych właścicieli.
        /// </summary>
        public const string OwnersForPit28
            = " SELECT Pra_PraId as Id, Pri_Imie1 + ' ' + Pri_Nazwisko AS Wlasciciel, PRI_Kod as Code "
            + "FROM CDN.PracKod "
            + "INNER JOIN CDN.PracIdx ON PRA_PraId=PRI_PraId "
            + "WHERE PRA_Archiwalny = 0 AND Pri_Typ = 2";

        /// <summary>
        /// Get's the right owners to calculate depending on the procedure context.
        /// </summary>
        public const string OwnersForPit36
            = "DECLARE @Results TABLE ("
            + "    ID INT,"
            + "    Name NVARCHAR(MAX),"
            + "    Linear INT,"
            + "    Quarterly INT,"
            + "    Rental1 INT,"
            + "    Rental2 INT "
            + "); "
            + "INSERT INTO @Results EXEC CDN.WlascicieleDoPoliczenia @Year, @Month; "
            + "SELECT DISTINCT r.ID as Id, r.Name, o.PRI_Kod as Code, r.Linear, r.Quarterly, r.Rental1, r.Rental2 "
            + "FROM @Results r "
            + "JOIN CDN.Pracidx o ON r.ID = o.PRI_PraId;";

        /// <summary>
        /// Zlicza ilość zadanych deklaracji wyliczonych dla określonego pracownika i obdarowanego.
        /// Parametry:
        ///  EmployeeId - Id pracownika (int)
        ///  YearMonth - Rok i miesiąc wyliczeń (int)
        ///  DeclarationType - typ deklaracji wg CDNDeklaracje.TypDeklarEnum
        /// </summary>
        public const string DeclarationsCalculatedForEmployeeCount
            = " SELECT COUNT(DkN_DkNID) FROM CDN.DeklNag WHERE DkN_TypDeklar = @DeclarationType AND DkN_RokMiesiac = @YearMonth AND (DkN_PraID=@EmployeeId OR DkN_Pra2ID=@EmployeeId)";

        /// <summary>
        /// Zlicza ilość zadanych deklaracji wyliczonych dla określonego podatnika (pracodawcy).
        /// Parametry:
        ///  TaxpayerId - Id pracodawcy
        ///  YearMonth - Rok i miesiąc wyliczeń (int)
        ///  DeclarationType - typ deklaracji wg CDNDeklaracje.TypDeklarEnum
        /// </summary>
        public const string DeclarationsCalculatedForTaxpayerCount
            = " SELECT COUNT(DkN_DkNID) FROM CDN.DeklNag WHERE DkN_TypDeklar = @DeclarationType AND DkN_PraID = @TaxpayerId AND DkN_RokMiesiac = @YearMonth";

        /// <summary>
        /// Zlicza ilość zadanych deklaracji wyliczonych bez określonego podatnika (pracodawcy).
        /// Parametry:
        ///  YearMonth - Rok i miesiąc wyliczeń (int)
        ///  DeclarationType - typ deklaracji wg CDNDeklaracje.TypDeklarEnum
        /// </summary>
        public const string DeclarationsCalculatedNoTaxpayerCount
            = " SELECT COUNT(DkN_DkNID) FROM CDN.DeklNag WHERE DkN_TypDeklar = @DeclarationType AND DkN_PraID IS NULL AND DkN_RokMiesiac = @YearMonth";

        /// <summary>
        /// Zwraca ostatni numer deklaracji dla określonego podatnika (pracodawcy) w zadanym typie deklaracji i w danym miesiącu.
        /// Parametry:
        ///  TaxpayerId - Id pracodawcy (int)
        ///  YearMonth - Rok i miesiąc wyliczeń (int)
        ///  DeclarationType - DeclarationType - typ deklaracji wg CDNDeklaracje.TypDeklarEnum
        /// </summary>
        public const string MaxDeclarationNumberForTaxpayer
            = " SELECT MAX(dkn_numer) FROM CDN.DeklNag WHERE DkN_TypDeklar = @DeclarationType AND DkN_PraID = @TaxpayerId AND DkN_RokMiesiac = @YearMonth";

        /// <summary>
        /// Zwraca ostatni numer deklaracji w zadanym typie deklaracji i w danym miesiącu gdzie nie zadano podatnika (pracodawcy).
        /// Parametry:
        ///  YearMonth - Rok i miesiąc wyliczeń (int)
        ///  DeclarationType - DeclarationType - typ deklaracji wg CDNDeklaracje.TypDeklarEnum
        /// </summary>
        public const string MaxDeclarationNumberNoTaxpayer
            = " SELECT MAX(dkn_numer) FROM CDN.DeklNag WHERE DkN_TypDeklar = @DeclarationType AND DkN_PraID IS NULL AND DkN_RokMiesiac = @YearMonth";

        /// <summary>
        /// Zwraca listę wypłaconych płac pracownika dla deklaracji rocznych.
        /// </summary>
        public const string EmployeePaychecks
            = " SELECT TWP_PdpId AS pozpit, "
            + " PDP_Kod AS pitkod, "
            + " sum(WPE_Brutto50) AS B50, "
            + " sum(WPE_Koszty50) AS K50, "
            + " sum(WPE_Przychod50) AS P50, "
            + " PDP_Pit11 AS pozycjaPIT11, "
            + " PDP_Pit8B AS pozycjaPIT8B, "
            + " sum(WPE_Wartosc) AS wartosc, "
            + " sum(WPE_Koszty) + sum(WPE_Koszty50) AS koszty, "
            + " sum(WPE_ZalFIS) AS zalfis, "
            + " sum(WPE_SklZdrowPrac) AS odlzdrow, "
            + " sum(WPE_SklEmerPrac + WPE_SklRentPrac + WPE_SklChorPrac + WPE_SklWypadPrac) AS sklerc, "
            + " max(TWP_RodzajFIS) AS twpFIS, "
            + " max(TWP_SklZUS) AS twpZUS, "
            + " max(TWP_SklZdrow) AS twpZDR, "
            + " TWP_Standardowy AS Standardowy, "
            + " TWP_koszty AS KosztyTypuSkladnika, "
            + " TWP_kosztyproc AS KosztyTypuSkladnikaProcent, "
            + " WPE_Waluta AS Waluta, "
            + " CASE sum(WPE_koszty) WHEN 0 THEN sum(WPE_Wartosc) ELSE 0 END AS Wartosc50, "
            + " sum(WPE_Przychod50) AS Przychod50, "
            + " PDP_PITR AS pozycjaPITR "
            + " FROM CDN.ListyPlac JOIN CDN.Wyplaty ON LPL_LplId = WPL_LplId "
            + " JOIN CDN.WypElementy ON WPL_WPLId = WPE_WplId "
            + " JOIN CDN.TypWyplata ON WPE_TWPId = TWP_TwpId "
            + " JOIN CDN.PozDeklPIT ON TWP_PdpId = PDP_PdpId "
            + " JOIN cdn.PracKod ON PRA_PraId = Wpe_PraId "
            + " WHERE "
            + " ( (PDP_PIT11 <> 0 OR PDP_PIT8B <> 0) "
            + " OR (PDP_PIT11 = 7 OR PDP_PITR > 0) AND (TWP_PdpId <> 20 AND TWP_PdpId <> 999) ) "
            + " AND (WPE_PraId = @EmployeeId OR PRA_ParentId = @EmployeeId)"
            + " AND LPL_Rok = @Year"
            + " AND (WPL_Tryb IN (0, 3) AND (LPL_Rok = @Year AND LPL_Miesiac BETWEEN 1 AND 12))"
            + " AND (TWP_PdpId <> 20 AND TWP_PdpId <> 999) "
            + " AND WPL_Tryb NOT IN (1, 2) "
            + " AND (TWP_TypWaluty = 0 OR (TWP_TypWaluty <> 0 AND TWP_Standardowy <> 0)) "
            + " GROUP BY TWP_Standardowy, TWP_Koszty, TWP_RodzajFIS, TWP_PdpId, PDP_Pit11, PDP_Pit8B, PDP_Kod, WPE_Waluta, TWP_KosztyProc, WPE_Koszty, PDP_PitR"
            + " ORDER BY pozpit";

        /// <summary>
        /// Sprawdza czy w danym roku istnieje deklaracja miesięczna lub kwartalna
        /// * EmployeeId (int) - Id pracownika
        /// * Year (int) - rok, w którym należy wykonać sprawdzenia
        /// </summary>
        public const string AdvancePaymentCount
            = " SELECT COUNT(DkN_DkNID) FROM CDN.DeklNag WHERE DkN_TypDeklar=2 AND DkN_PraID=@EmployeeId AND DkN_RokMiesiac BETWEEN @Year*100 AND @Year*100+12";

        /// <summary>
        /// Zwraca okres obrachunkowy do którego podano datę.
        /// Parametry:
        ///  MyDate - Data dla której ma zostać zwrócony właściwy okres obrachunkowy (date)
        /// </summary>
        public const string LastAccountingPeriod
            = " DECLARE @Data AS DATETIME;"
            + "  SET @Data=DATEADD(day, -1, CONVERT(DATETIME, @MyDate, 120));"
            + "  SELECT OOB_Symbol as Symbol, OOb_DataOtw as StartDate, OOb_DataKoncowa as EndDate, OOB_ZaliczkiUproszczone as SimplifiedAdvancePaymentsForCit "
            + " FROM CDN.OkresyObrach "
            + " WHERE @Data BETWEEN OOb_DataOtw AND OOB_DataKoncowa";

        /// <summary>
        /// Zwraca ustawienie uproszczonych zaliczek i datę otwarcia okresu obrachunkowego obejmującego zadaną datę.
        /// * MyDate - data, dla której szukany jest okres obrachunkowy
        /// </summary>
        public const string AdvancePayments
            = " SELECT OOb_ZaliczkiUproszczone, OOb_DataOtw FROM CDN.OkresyObrach "
            + " WHERE @MyDate BETWEEN OOb_DataOtw AND OOb_DataKoncowa";

        /// <summary>
        /// * DeclarationType (int) - Typ deklaracji.
        /// * FirstYearMonth - Rok miesiąc od którego ma zostać obliczona liczba deklaracji.
        /// * LastYearMonth - Rok miesiąc po którym ma zostać obliczona liczba deklaracji.
        /// </summary>
        public const string DeclarationCountBetween
            = " SELECT COUNT(DkN_DkNID) FROM CDN.DeklNag WHERE DkN_TypDeklar = @DeclarationType " +
              " AND DkN_RokMiesiac BETWEEN @FirstYearMonth AND @LastYearMonth ";

        /// <summary>
        /// Zlicza wpisy w CDN.DeklKedu o nazwie pasującej do wzorca.
        /// * Name (string) - wzorzec nazwy
        /// </summary>
        public const string DeclarationCountByName = @"SELECT COUNT(*) FROM CDN.DeklKedu WHERE DKK_Nazwa LIKE @Name";

        /// <summary>
        /// Sprawdza jaka jest ilość zadanych deklaracji w danym roku dla danego pracownika.
        /// * DeclarationType (int) - Typ deklaracji.
        /// * Year (int) - Rok w którym wyliczono zadaną ilość deklaracji.
        /// * EmployeeId (int) - ID pracownika, dla którego składano zadaną ilość deklaracji.  
        /// </summary>
        public const string SimplifiedAdvancePaymentCount = @"SELECT COUNT(DkN_DkNID) FROM CDN.DeklNag WHERE DkN_TypDeklar = @DeclarationType AND DkN_RokMiesiac / 100 = @Year AND DkN_PraID = @EmployeeId";

        /// <summary>
        /// Zwraca ostatni wyliczony typ zaliczki (kwartalny lub miesięczny) lub zero w przypadku 
        /// wyliczenia obydwu typów zaliczek.
        /// * DeclarationType1 (int) - Typ zaliczki 1.
        /// * DeclarationType2 (int) - Typ zaliczki 2.
        /// * YearMonth1 (int) - Rok i miesiąc zaliczki jako inicjał zakresu zbioru poszukiwanego.
        /// * YearMonth2 (int) - Rok i miesiąc zaliczki jako koniec zakresu zbioru poszukiwanego.
        /// * EmployeeId (int) - Id pracownika dla którego pobierana jest informacja.
        /// </summary>
        public const string LastCalculatedAdvancePaymentType = " SELECT CASE WHEN COUNT(DISTINCT DkN_TypDeklar) = 1 THEN MAX(DkN_TypDeklar) ELSE 0 END FROM CDN.DeklNag "
                                                                    + " WHERE DkN_TypDeklar IN (@DeclarationType1, @DeclarationType2) AND DkN_RokMiesiac BETWEEN @YearMonth1 AND @YearMonth2"
                                                                    + " AND DkN_PraID = @EmployeeId";

        /// <summary>
        /// Zlicza pracowników do wyliczenia deklaracji DRA.
        /// Parametry:
        ///  Month - miesiąc wyliczania deklaracji
        ///  Year  - rok wyliczania deklaracji
        /// </summary>
        public const string EmployeesCount
            = " DECLARE @dateStart DATETIME = DATEFROMPARTS(@Year, @Month, 1);"
            + " DECLARE @dateEnd DATETIME = EOMONTH(@dateStart);"
            + " SELECT COUNT(DISTINCT PRE_PraId) FROM CDN.PracEtaty"
            + " LEFT JOIN CDN.PracKod ON PRE_PraId = PRA_PraId"
            + " WHERE PRA_Archiwalny = 0"
            + " AND PRE_DataOd <= @dateEnd AND PRE_DataDo >= @dateStart "
            + " AND (PRE_TypPracownika = 0 or (PRE_TypPracownika = 1 and PRE_IndywDRA = 0))"
            + " AND ((PRE_ZatrudnionyOd <= @dateEnd AND PRE_ZatrudnionyDo >= @dateStart AND PRE_UBZTyuId <> 99999)"
            + " OR EXISTS(SELECT TOP 1 * FROM CDN.Wyplaty JOIN CDN.WypElementy ON WPL_WplId = WPE_WplId"
            + " WHERE WPL_PraId = PRE_PraId AND WPL_Rok = @Year AND WPL_Miesiac = @Month AND WPE_TyUb <> 0)"
            + " OR EXISTS(SELECT TOP 1 * FROM CDN.Umowy WHERE UMW_PraId = PRE_PraId AND UMW_TyuId<> 99999"
            + " AND UMW_DataOd <= @dateEnd AND UMW_DataDo >= @dateStart))";

        /// <summary>
        /// Zwraca listę właścicieli do wyliczenia deklaracji DRA dla określonego pracodawcy.
        /// Parametry:
        ///  Month - miesiąc wyliczania deklaracji
        ///  Year - rok wyliczania deklaracji
        /// </summary>
        public const string OwnersForDra
            = " DECLARE @dateStart DATETIME = DATEFROMPARTS(@Year, @Month, 1); "
            + " DECLARE @dateEnd DATETIME = EOMONTH(@dateStart); "
            + " SELECT DISTINCT PRI_PraId, PRI_Imie1 + ' ' + PRI_Nazwisko AS Wlasciciel, PRE_Pesel, PRE_NipE "
            + " FROM CDN.Pracidx "
            + " JOIN CDN.PracEtaty ON PRI_PraId = PRE_PraId "
            + " WHERE PRI_Archiwalny = 0 AND Pri_Typ = 2 "
            + " AND PRE_UBZTyuId<> 99999 AND PRE_ZatrudnionyOd <= @dateEnd AND PRE_ZatrudnionyDo >= @dateStart "
            + " AND PRE_DataOd <= @dateEnd AND PRE_DataDo >= @dateStart "
            + " AND PRE_IndywDRA = 1 "
            + " ORDER BY Wlasciciel";

        /// <summary>
        /// Zlicza ilość listów płac wyliczonych dla właściciela.
        /// </summary>
        public const string OwnerPaycheckCount
            = " DECLARE @dataStart DATETIME = DATEFROMPARTS(@Year, @Month, 1);"
            + " DECLARE @dataKoniec DATETIME = EOMONTH(@dataStart);"
            + " SELECT COUNT(WPL_WplId) FROM CDN.Wyplaty WHERE WPL_PraId = @EmployeeId AND WPL_DataOd <= @dataKoniec AND " +
            " WPL_DataDo >= @dataStart";

        /// <summary>
        /// * YearMonth (int)
        /// </summary>
        public const string JpkCount
            = " SELECT COUNT(JPK_JPKID) FROM CDN.PlikiJPK WHERE YEAR(JPK_OkresOd) * 100 + MONTH(JPK_OkresOd) = @YearMonth AND JPK_Typ IN('JPK_VAT', 'JPK_V7M', 'JPK_V7K') ";

        /// <summary>
        /// Ustawia status deklaracji na niezablokowaną gdy nie ma jeszcze do niej żadnego wygenerowanego JPK Deklaracji
        /// </summary>
        public const string SetDeclarationsLocked
            = " UPDATE CDN.DeklNag SET DkN_Zablokowana = 0 WHERE DkN_TypDeklar = 1 AND DkN_Wersja >= 21 AND NOT EXISTS(SELECT * FROM CDN.PlikiJPK WHERE DkN_DkNID=JPK_DkNID);";

        /// <summary>
        /// Usuwa niezablokowane deklaracje, do których nie wygenerowano JPK
        /// </summary>
        public const string DeleteLockedDeclaration
            = " DELETE FROM CDN.DeklNag where DkN_Zablokowana=0 AND DkN_TypDeklar = 1 AND DkN_Wersja >= 21 AND NOT EXISTS(SELECT * FROM CDN.PlikiJPK WHERE DkN_DkNID=JPK_DkNID);";

        /// <summary>
        /// Retrieves declarations ids with "locked" information
        /// </summary>
        public const string DeclarationsIdsWithLockInfo
            = " SELECT DkN_DkNID AS Id, DkN_Zablokowana as Locked "
              + "FROM cdn.DeklNag WHERE DkN_TypDeklar IN @DeclarationTypes "
              + " AND DkN_RokMiesiac = @YearMonth ";

        /// <summary>
        /// Updates process state for JPK_VAT and related declarations for given declaration
        /// </summary>
        public const string UpdateProcessStateForJpkV7 =
            @" UPDATE CDN.PlikiJPK SET Jpk_ProcessState = 0 WHERE JPK_DkNID = @DeclarationId ";

        /// <summary>
        /// Updates state of bank events bound to given declaration
        /// </summary>
        public const string UpdateProcessStateForAllButJpkV7 =
            @"UPDATE CDN.BnkZdarzenia SET BZd_Stan = 1 WHERE BZd_DokumentID = @DeclarationId AND Bzd_Stan = 0 AND BZd_DokumentTyp = 6";

        /// <summary>
        /// Basic query get count of declarations with given declaration type and year month
        /// </summary>
        public const string DeclarationCountBasic =
            @" SELECT COUNT(*) FROM CDN.DeklNag WHERE DkN_TypDeklar = @DeclarationType AND DkN_RokMiesiac = @YearMonth ";

        /// <summary>
        /// Get all declarations ready to be handled by edeclaration
        /// </summary>
        public const string DeclarationsReadyToHandleByEdeclaration =
            @"SELECT DkN_DkNID FROM CDN.DeklNag WHERE DkN_TypDeklar IN @DeclarationTypes AND DkN_Finalna = 1 AND DkN_RokMiesiac = @YearMonth ORDER BY DkN_TypDeklar DESC, DkN_Numer DESC";

        /// <summary>
        /// Get all declarations ready to be checked if they have UPO's awailable
        /// </summary>
        public const string DraReadyToGetUpo =
            @"SELECT d.DkN_DkNID FROM (SELECT DkN_DkNID, DENSE_RANK() OVER (PARTITION BY DKN_PraID ORDER BY DKN_Numer DESC) numer_rank FROM CDN.DeklNag WHERE DkN_TypDeklar IN @DeclarationTypes AND DkN_RokMiesiac = @YearMonth) d WHERE d.numer_rank = 1";

        /// <summary>
        /// Script verifying if owner had individual bank account
        /// </summary>
        public const string OwnerHasIndividualBankAccount =
            " IF EXISTS( "
            + "  SELECT PRE_RachunekNrMikro FROM cdn.PracEtaty "
            + "  WHERE PRE_TypPracownika = 1 AND YEAR(PrE_DataDo) = 2999 AND PRE_PRaID = @OwnerId and ISNULL(PRE_RachunekNrMikro, '') != '') SELECT 1; ELSE SELECT 0;";
    }
}
