using System.Globalization;
using System.Resources;

namespace Meltalix.Lang
{
    /// <summary>
    /// Texts of the program (MainLang.resx), read in the culture of the user interface.
    /// </summary>
    public class MainLang
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal MainLang()
        {
        }

        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Meltalix.Lang.MainLang", typeof(MainLang).Assembly);
                }
                return resourceMan;
            }
        }

        public static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        public static string AbyMocSieZalogowacUzupelnijNastepujaceDane => ResourceManager.GetString("AbyMocSieZalogowacUzupelnijNastepujaceDane", resourceCulture);
        public static string AbyMocSieZalogowacUzupelnijNastepujaceDane2 => ResourceManager.GetString("AbyMocSieZalogowacUzupelnijNastepujaceDane2", resourceCulture);
        public static string AccessDenied => ResourceManager.GetString("AccessDenied", resourceCulture);
        public static string AddBitrixSuccessful => ResourceManager.GetString("AddBitrixSuccessful", resourceCulture);
        public static string admin_contact => ResourceManager.GetString("admin_contact", resourceCulture);
        public static string amount_gt_0 => ResourceManager.GetString("amount_gt_0", resourceCulture);
        public static string attention => ResourceManager.GetString("attention", resourceCulture);
        public static string Auth => ResourceManager.GetString("Auth", resourceCulture);
        public static string BrakKontrahenta => ResourceManager.GetString("BrakKontrahenta", resourceCulture);
        public static string BrakLicencjiDlaProgramuKsiegowego => ResourceManager.GetString("BrakLicencjiDlaProgramuKsiegowego", resourceCulture);
        public static string BrakPotwOdbDokumentow => ResourceManager.GetString("BrakPotwOdbDokumentow", resourceCulture);
        public static string category_add_customer => ResourceManager.GetString("category_add_customer", resourceCulture);
        public static string category_add_customer_info => ResourceManager.GetString("category_add_customer_info", resourceCulture);
        public static string category_add_customer_quest => ResourceManager.GetString("category_add_customer_quest", resourceCulture);
        public static string check_db_config => ResourceManager.GetString("check_db_config", resourceCulture);
        public static string company_no_db => ResourceManager.GetString("company_no_db", resourceCulture);
        public static string create_year_fiscal_fk => ResourceManager.GetString("create_year_fiscal_fk", resourceCulture);
        public static string customer_add => ResourceManager.GetString("customer_add", resourceCulture);
        public static string customer_add_quest => ResourceManager.GetString("customer_add_quest", resourceCulture);
        public static string customer_bad_nip => ResourceManager.GetString("customer_bad_nip", resourceCulture);
        public static string customer_block_pay => ResourceManager.GetString("customer_block_pay", resourceCulture);
        public static string customer_check => ResourceManager.GetString("customer_check", resourceCulture);
        public static string customer_directory_add => ResourceManager.GetString("customer_directory_add", resourceCulture);
        public static string customer_get_currently_read => ResourceManager.GetString("customer_get_currently_read", resourceCulture);
        public static string customer_inactive => ResourceManager.GetString("customer_inactive", resourceCulture);
        public static string customer_max_limit => ResourceManager.GetString("customer_max_limit", resourceCulture);
        public static string customer_name_no_database => ResourceManager.GetString("customer_name_no_database", resourceCulture);
        public static string customer_no_database => ResourceManager.GetString("customer_no_database", resourceCulture);
        public static string customer_no_database_fk => ResourceManager.GetString("customer_no_database_fk", resourceCulture);
        public static string customer_no_database_fk_by_kont => ResourceManager.GetString("customer_no_database_fk_by_kont", resourceCulture);
        public static string customer_no_delete => ResourceManager.GetString("customer_no_delete", resourceCulture);
        public static string customer_no_doc => ResourceManager.GetString("customer_no_doc", resourceCulture);
        public static string customer_no_enter_doc => ResourceManager.GetString("customer_no_enter_doc", resourceCulture);
        public static string customer_path_empty => ResourceManager.GetString("customer_path_empty", resourceCulture);
        public static string customer_update_finish => ResourceManager.GetString("customer_update_finish", resourceCulture);
        public static string CustomerCodeExistsInFkCount => ResourceManager.GetString("CustomerCodeExistsInFkCount", resourceCulture);
        public static string CustomerNoEmain => ResourceManager.GetString("CustomerNoEmain", resourceCulture);
        public static string customers_count_error => ResourceManager.GetString("customers_count_error", resourceCulture);
        public static string data_saved => ResourceManager.GetString("data_saved", resourceCulture);
        public static string delete_correctly => ResourceManager.GetString("delete_correctly", resourceCulture);
        public static string delete_customer_quest => ResourceManager.GetString("delete_customer_quest", resourceCulture);
        public static string delete_pay_quest => ResourceManager.GetString("delete_pay_quest", resourceCulture);
        public static string delete_row_quest => ResourceManager.GetString("delete_row_quest", resourceCulture);
        public static string delete_rows_quest => ResourceManager.GetString("delete_rows_quest", resourceCulture);
        public static string directory_no_exists => ResourceManager.GetString("directory_no_exists", resourceCulture);
        public static string directory_no_exists_create => ResourceManager.GetString("directory_no_exists_create", resourceCulture);
        public static string Do => ResourceManager.GetString("Do", resourceCulture);
        public static string doc_accounting_empty => ResourceManager.GetString("doc_accounting_empty", resourceCulture);
        public static string doc_count_greater_0 => ResourceManager.GetString("doc_count_greater_0", resourceCulture);
        public static string doc_date_no_period_quest => ResourceManager.GetString("doc_date_no_period_quest", resourceCulture);
        public static string doc_directory_change => ResourceManager.GetString("doc_directory_change", resourceCulture);
        public static string doc_directory_no_exists => ResourceManager.GetString("doc_directory_no_exists", resourceCulture);
        public static string doc_exist => ResourceManager.GetString("doc_exist", resourceCulture);
        public static string doc_is_confirmed => ResourceManager.GetString("doc_is_confirmed", resourceCulture);
        public static string doc_move_another_customer_quest => ResourceManager.GetString("doc_move_another_customer_quest", resourceCulture);
        public static string doc_name_exist_fk_quest => ResourceManager.GetString("doc_name_exist_fk_quest", resourceCulture);
        public static string doc_no_for_index => ResourceManager.GetString("doc_no_for_index", resourceCulture);
        public static string doc_no_import => ResourceManager.GetString("doc_no_import", resourceCulture);
        public static string doc_set_unprocessed => ResourceManager.GetString("doc_set_unprocessed", resourceCulture);
        public static string DocAccountingNotBilans => ResourceManager.GetString("DocAccountingNotBilans", resourceCulture);
        public static string DocAccountingNotEnd => ResourceManager.GetString("DocAccountingNotEnd", resourceCulture);
        public static string DocAccountingNotExist => ResourceManager.GetString("DocAccountingNotExist", resourceCulture);
        public static string DocErrorAdd => ResourceManager.GetString("DocErrorAdd", resourceCulture);
        public static string DocumentExist => ResourceManager.GetString("DocumentExist", resourceCulture);
        public static string Efektywnosc_ksiegowania => ResourceManager.GetString("Efektywnosc_ksiegowania", resourceCulture);
        public static string enter_count_doc_completed => ResourceManager.GetString("enter_count_doc_completed", resourceCulture);
        public static string enter_payment => ResourceManager.GetString("enter_payment", resourceCulture);
        public static string ErroGetOcrFile => ResourceManager.GetString("ErroGetOcrFile", resourceCulture);
        public static string error => ResourceManager.GetString("error", resourceCulture);
        public static string error_api_send => ResourceManager.GetString("error_api_send", resourceCulture);
        public static string error_category_add => ResourceManager.GetString("error_category_add", resourceCulture);
        public static string error_connect_sms => ResourceManager.GetString("error_connect_sms", resourceCulture);
        public static string error_convert_amount => ResourceManager.GetString("error_convert_amount", resourceCulture);
        public static string error_convert_to_decimal => ResourceManager.GetString("error_convert_to_decimal", resourceCulture);
        public static string error_doc_confirmation => ResourceManager.GetString("error_doc_confirmation", resourceCulture);
        public static string error_file_epp => ResourceManager.GetString("error_file_epp", resourceCulture);
        public static string error_file_epp_export => ResourceManager.GetString("error_file_epp_export", resourceCulture);
        public static string error_file_read => ResourceManager.GetString("error_file_read", resourceCulture);
        public static string error_file_send_serwer => ResourceManager.GetString("error_file_send_serwer", resourceCulture);
        public static string error_file_tmp => ResourceManager.GetString("error_file_tmp", resourceCulture);
        public static string error_form => ResourceManager.GetString("error_form", resourceCulture);
        public static string error_get_employees => ResourceManager.GetString("error_get_employees", resourceCulture);
        public static string error_last_row => ResourceManager.GetString("error_last_row", resourceCulture);
        public static string error_login => ResourceManager.GetString("error_login", resourceCulture);
        public static string error_login_fk => ResourceManager.GetString("error_login_fk", resourceCulture);
        public static string error_login_to_company => ResourceManager.GetString("error_login_to_company", resourceCulture);
        public static string error_no_get_sales_retrieve => ResourceManager.GetString("error_no_get_sales_retrieve", resourceCulture);
        public static string error_no_template => ResourceManager.GetString("error_no_template", resourceCulture);
        public static string error_start_date => ResourceManager.GetString("error_start_date", resourceCulture);
        public static string error_vat_rate => ResourceManager.GetString("error_vat_rate", resourceCulture);
        public static string error_vat_select => ResourceManager.GetString("error_vat_select", resourceCulture);
        public static string ErrorAddDecree => ResourceManager.GetString("ErrorAddDecree", resourceCulture);
        public static string ErrorAttribute => ResourceManager.GetString("ErrorAttribute", resourceCulture);
        public static string ErrorDocAutoKsiegowanie => ResourceManager.GetString("ErrorDocAutoKsiegowanie", resourceCulture);
        public static string ErrorGetCustomerList => ResourceManager.GetString("ErrorGetCustomerList", resourceCulture);
        public static string ErrorGetIdFor => ResourceManager.GetString("ErrorGetIdFor", resourceCulture);
        public static string ErrorTypeAccounting => ResourceManager.GetString("ErrorTypeAccounting", resourceCulture);
        public static string ErrorUrl => ResourceManager.GetString("ErrorUrl", resourceCulture);
        public static string ErrorWspolnik => ResourceManager.GetString("ErrorWspolnik", resourceCulture);
        public static string event_dublicate => ResourceManager.GetString("event_dublicate", resourceCulture);
        public static string Export => ResourceManager.GetString("Export", resourceCulture);
        public static string exported_view_file => ResourceManager.GetString("exported_view_file", resourceCulture);
        public static string Fatal => ResourceManager.GetString("Fatal", resourceCulture);
        public static string file_moved_cout => ResourceManager.GetString("file_moved_cout", resourceCulture);
        public static string file_no_save => ResourceManager.GetString("file_no_save", resourceCulture);
        public static string file_no_selected => ResourceManager.GetString("file_no_selected", resourceCulture);
        public static string file_save_in => ResourceManager.GetString("file_save_in", resourceCulture);
        public static string file_send_platform => ResourceManager.GetString("file_send_platform", resourceCulture);
        public static string file_send_serwer => ResourceManager.GetString("file_send_serwer", resourceCulture);
        public static string FileExistsReplaceQuery => ResourceManager.GetString("FileExistsReplaceQuery", resourceCulture);
        public static string FileLogNotExist => ResourceManager.GetString("FileLogNotExist", resourceCulture);
        public static string FilePDFNoExist => ResourceManager.GetString("FilePDFNoExist", resourceCulture);
        public static string FinishGet => ResourceManager.GetString("FinishGet", resourceCulture);
        public static string GetAuthData => ResourceManager.GetString("GetAuthData", resourceCulture);
        public static string GetingTransaction => ResourceManager.GetString("GetingTransaction", resourceCulture);
        public static string HeaderIsEmpty => ResourceManager.GetString("HeaderIsEmpty", resourceCulture);
        public static string IncorrectVatPeriod => ResourceManager.GetString("IncorrectVatPeriod", resourceCulture);
        public static string IncorrectVersionInsert => ResourceManager.GetString("IncorrectVersionInsert", resourceCulture);
        public static string invoice_number_empty => ResourceManager.GetString("invoice_number_empty", resourceCulture);
        public static string invoice_wait_download => ResourceManager.GetString("invoice_wait_download", resourceCulture);
        public static string InvoiceNoItems => ResourceManager.GetString("InvoiceNoItems", resourceCulture);
        public static string license_no => ResourceManager.GetString("license_no", resourceCulture);
        public static string LoadingData => ResourceManager.GetString("LoadingData", resourceCulture);
        public static string message_sent => ResourceManager.GetString("message_sent", resourceCulture);
        public static string message_sent_to => ResourceManager.GetString("message_sent_to", resourceCulture);
        public static string msgInfo_8 => ResourceManager.GetString("msgInfo_8", resourceCulture);
        public static string no_data => ResourceManager.GetString("no_data", resourceCulture);
        public static string no_directory => ResourceManager.GetString("no_directory", resourceCulture);
        public static string no_internet_connection => ResourceManager.GetString("no_internet_connection", resourceCulture);
        public static string no_rate_vat => ResourceManager.GetString("no_rate_vat", resourceCulture);
        public static string NoAccountInPlans => ResourceManager.GetString("NoAccountInPlans", resourceCulture);
        public static string NoEdit => ResourceManager.GetString("NoEdit", resourceCulture);
        public static string NoFile => ResourceManager.GetString("NoFile", resourceCulture);
        public static string NoFiscalYear => ResourceManager.GetString("NoFiscalYear", resourceCulture);
        public static string NoPositionCurrency => ResourceManager.GetString("NoPositionCurrency", resourceCulture);
        public static string NoSelectAccount => ResourceManager.GetString("NoSelectAccount", resourceCulture);
        public static string NotFound => ResourceManager.GetString("NotFound", resourceCulture);
        public static string ocr_customer_completed => ResourceManager.GetString("ocr_customer_completed", resourceCulture);
        public static string Od => ResourceManager.GetString("Od", resourceCulture);
        public static string Opiekun => ResourceManager.GetString("Opiekun", resourceCulture);
        public static string OutOfService => ResourceManager.GetString("OutOfService", resourceCulture);
        public static string password_incorrect => ResourceManager.GetString("password_incorrect", resourceCulture);
        public static string PlatnoscKlienta => ResourceManager.GetString("PlatnoscKlienta", resourceCulture);
        public static string PleaseWait => ResourceManager.GetString("PleaseWait", resourceCulture);
        public static string position_divided => ResourceManager.GetString("position_divided", resourceCulture);
        public static string print_localization_no => ResourceManager.GetString("print_localization_no", resourceCulture);
        public static string program_accounting_no_run => ResourceManager.GetString("program_accounting_no_run", resourceCulture);
        public static string program_read_only => ResourceManager.GetString("program_read_only", resourceCulture);
        public static string program_unsupport_funct => ResourceManager.GetString("program_unsupport_funct", resourceCulture);
        public static string ProgramUnsupport => ResourceManager.GetString("ProgramUnsupport", resourceCulture);
        public static string RegisterVatNoFound => ResourceManager.GetString("RegisterVatNoFound", resourceCulture);
        public static string rows_delete => ResourceManager.GetString("rows_delete", resourceCulture);
        public static string select => ResourceManager.GetString("select", resourceCulture);
        public static string select_absence => ResourceManager.GetString("select_absence", resourceCulture);
        public static string select_bank => ResourceManager.GetString("select_bank", resourceCulture);
        public static string select_customer => ResourceManager.GetString("select_customer", resourceCulture);
        public static string select_customers => ResourceManager.GetString("select_customers", resourceCulture);
        public static string select_doc_check => ResourceManager.GetString("select_doc_check", resourceCulture);
        public static string select_doc_definition => ResourceManager.GetString("select_doc_definition", resourceCulture);
        public static string select_doc_get_customer => ResourceManager.GetString("select_doc_get_customer", resourceCulture);
        public static string select_doc_period => ResourceManager.GetString("select_doc_period", resourceCulture);
        public static string select_docs_to_move => ResourceManager.GetString("select_docs_to_move", resourceCulture);
        public static string select_email_template => ResourceManager.GetString("select_email_template", resourceCulture);
        public static string select_employee => ResourceManager.GetString("select_employee", resourceCulture);
        public static string select_event => ResourceManager.GetString("select_event", resourceCulture);
        public static string select_ewidencja => ResourceManager.GetString("select_ewidencja", resourceCulture);
        public static string select_items_same_type => ResourceManager.GetString("select_items_same_type", resourceCulture);
        public static string select_no_rows => ResourceManager.GetString("select_no_rows", resourceCulture);
        public static string select_position_to_divide => ResourceManager.GetString("select_position_to_divide", resourceCulture);
        public static string select_registr_sales => ResourceManager.GetString("select_registr_sales", resourceCulture);
        public static string select_row => ResourceManager.GetString("select_row", resourceCulture);
        public static string select_row_at_least_one => ResourceManager.GetString("select_row_at_least_one", resourceCulture);
        public static string select_row_delete => ResourceManager.GetString("select_row_delete", resourceCulture);
        public static string select_rows => ResourceManager.GetString("select_rows", resourceCulture);
        public static string select_status_entity => ResourceManager.GetString("select_status_entity", resourceCulture);
        public static string select_template => ResourceManager.GetString("select_template", resourceCulture);
        public static string select_typ_entity => ResourceManager.GetString("select_typ_entity", resourceCulture);
        public static string select_type_transaction => ResourceManager.GetString("select_type_transaction", resourceCulture);
        public static string SelectDefaultCurrencySaveDifferent => ResourceManager.GetString("SelectDefaultCurrencySaveDifferent", resourceCulture);
        public static string SelectPayment => ResourceManager.GetString("SelectPayment", resourceCulture);
        public static string SelectRecipientEdit => ResourceManager.GetString("SelectRecipientEdit", resourceCulture);
        public static string SelectRegisters => ResourceManager.GetString("SelectRegisters", resourceCulture);
        public static string SetCompanyDefault => ResourceManager.GetString("SetCompanyDefault", resourceCulture);
        public static string SetSettingsENadawca => ResourceManager.GetString("SetSettingsENadawca", resourceCulture);
        public static string SnapshotLock => ResourceManager.GetString("SnapshotLock", resourceCulture);
        public static string successful => ResourceManager.GetString("successful", resourceCulture);
        public static string Telefon => ResourceManager.GetString("Telefon", resourceCulture);
        public static string TotalExecutionTimeLimitExceeded => ResourceManager.GetString("TotalExecutionTimeLimitExceeded", resourceCulture);
        public static string TotalRequestsLimitExceeded => ResourceManager.GetString("TotalRequestsLimitExceeded", resourceCulture);
        public static string TrwaOtwieranieAplikacji => ResourceManager.GetString("TrwaOtwieranieAplikacji", resourceCulture);
        public static string TrwaPrzenoszenie => ResourceManager.GetString("TrwaPrzenoszenie", resourceCulture);
        public static string TrwaUruchamianieKlientaPoczty => ResourceManager.GetString("TrwaUruchamianieKlientaPoczty", resourceCulture);
        public static string update_finish => ResourceManager.GetString("update_finish", resourceCulture);
        public static string update_latest_version => ResourceManager.GetString("update_latest_version", resourceCulture);
        public static string update_no_file => ResourceManager.GetString("update_no_file", resourceCulture);
        public static string UpdateBitrixSuccessful => ResourceManager.GetString("UpdateBitrixSuccessful", resourceCulture);
        public static string ZalogowanoDoKlienta => ResourceManager.GetString("ZalogowanoDoKlienta", resourceCulture);
        public static string ZalogujDoProgramuFk => ResourceManager.GetString("ZalogujDoProgramuFk", resourceCulture);
    }
}
