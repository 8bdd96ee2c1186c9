namespace ResourceServer.Resources {
    /// <summary>
    ///   Klasa zasobu wymagająca określenia typu do wyszukiwania ciągów itd.
    /// </summary>
    // Ta klasa została wygenerowana automatycznie za pomocą narzędzia StronglyTypedResourceBuilder
    // klasy za pośrednictwem narzędzia takiego jak ResGen lub Visual Studio.
    // Aby dodać lub usunąć członka, edytuj plik resx, a następnie ponownie uruchom narzędzie ResGen
    // z opcją /str lub ponownie utwórz projekt programu VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class constTypyDokumentow_Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal constTypyDokumentow_Resources() {
        }
        
        /// <summary>
        ///   Zwraca buforowane wystąpienie elementu ResourceManager używane przez tę klasę.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ResourceServer.Resources.constTypyDokumentow.Resources", typeof(constTypyDokumentow_Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Zastępuje bieżącą właściwość CurrentUICulture bieżącego wątku dla wszystkich
        ///   przypadków przeszukiwania zasobów za pomocą tej silnie typizowanej klasy zasobu.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string AI_arkusz_inwentaryzacyjny {
            get {
                return ResourceManager.GetString("AI_arkusz_inwentaryzacyjny", resourceCulture);
            }
        }
        
        internal static string AIST_arkusz_inwentaryzacyjny_ST {
            get {
                return ResourceManager.GetString("AIST_arkusz_inwentaryzacyjny_ST", resourceCulture);
            }
        }
        
        internal static string AIWP_arkusz_inwentaryzacyjny_WP {
            get {
                return ResourceManager.GetString("AIWP_arkusz_inwentaryzacyjny_WP", resourceCulture);
            }
        }
        
        internal static string ANK_ankieta_CRM {
            get {
                return ResourceManager.GetString("ANK_ankieta_CRM", resourceCulture);
            }
        }
        
        internal static string Awizo {
            get {
                return ResourceManager.GetString("Awizo", resourceCulture);
            }
        }
        
        internal static string BILANS_bilans_otwarcia {
            get {
                return ResourceManager.GetString("BILANS_bilans_otwarcia", resourceCulture);
            }
        }
        
        internal static string BOM_bilans_otwarcia_magazynu {
            get {
                return ResourceManager.GetString("BOM_bilans_otwarcia_magazynu", resourceCulture);
            }
        }
        
        internal static string BOM_bilans_otwarcia_magazynu_korekta_ilości {
            get {
                return ResourceManager.GetString("BOM_bilans_otwarcia_magazynu_korekta_ilości", resourceCulture);
            }
        }
        
        internal static string BOM_bilans_otwarcia_magazynu_korekta_wartości {
            get {
                return ResourceManager.GetString("BOM_bilans_otwarcia_magazynu_korekta_wartości", resourceCulture);
            }
        }
        
        internal static string BZM_bilans_zamknięcia_magazynu {
            get {
                return ResourceManager.GetString("BZM_bilans_zamknięcia_magazynu", resourceCulture);
            }
        }
        
        internal static string DD_dokument_dostawy {
            get {
                return ResourceManager.GetString("DD_dokument_dostawy", resourceCulture);
            }
        }
        
        internal static string DD_dokument_dostawy_z_FS {
            get {
                return ResourceManager.GetString("DD_dokument_dostawy_z_FS", resourceCulture);
            }
        }
        
        internal static string DLG_Delegacja {
            get {
                return ResourceManager.GetString("DLG_Delegacja", resourceCulture);
            }
        }
        
        internal static string DLG_eDelegacja {
            get {
                return ResourceManager.GetString("DLG_eDelegacja", resourceCulture);
            }
        }
        
        internal static string E_lista_płac {
            get {
                return ResourceManager.GetString("E_lista_płac", resourceCulture);
            }
        }
        
        internal static string EDK_ewidencja_dodatkowa_kosztów {
            get {
                return ResourceManager.GetString("EDK_ewidencja_dodatkowa_kosztów", resourceCulture);
            }
        }
        
        internal static string EDOK_e_Teczka {
            get {
                return ResourceManager.GetString("EDOK_e_Teczka", resourceCulture);
            }
        }
        
        internal static string EDP_ewidencja_dodatkowa_przychodów {
            get {
                return ResourceManager.GetString("EDP_ewidencja_dodatkowa_przychodów", resourceCulture);
            }
        }
        
        internal static string EKOR_etat_korygująca {
            get {
                return ResourceManager.GetString("EKOR_etat_korygująca", resourceCulture);
            }
        }
        
        internal static string EMAIL_Wątek_mailowy {
            get {
                return ResourceManager.GetString("EMAIL_Wątek_mailowy", resourceCulture);
            }
        }
        
        internal static string FAW_Dowód_wewnętrzny_sprzedaży {
            get {
                return ResourceManager.GetString("FAW_Dowód_wewnętrzny_sprzedaży", resourceCulture);
            }
        }
        
        internal static string FAW_Dowód_wewnętrzny_sprzedaży_korekta {
            get {
                return ResourceManager.GetString("FAW_Dowód_wewnętrzny_sprzedaży_korekta", resourceCulture);
            }
        }
        
        internal static string FAW_Dowód_wewnętrzny_sprzedaży_z_FZ {
            get {
                return ResourceManager.GetString("FAW_Dowód_wewnętrzny_sprzedaży_z_FZ", resourceCulture);
            }
        }
        
        internal static string FRR_Faktura_rolnika_rycz_korekta {
            get {
                return ResourceManager.GetString("FRR_Faktura_rolnika_rycz_korekta", resourceCulture);
            }
        }
        
        internal static string FRR_Faktura_rolnika_ryczałtowego {
            get {
                return ResourceManager.GetString("FRR_Faktura_rolnika_ryczałtowego", resourceCulture);
            }
        }
        
        internal static string FS_faktura_sprzedaży {
            get {
                return ResourceManager.GetString("FS_faktura_sprzedaży", resourceCulture);
            }
        }
        
        internal static string FS_faktura_sprzedaży_korekta {
            get {
                return ResourceManager.GetString("FS_faktura_sprzedaży_korekta", resourceCulture);
            }
        }
        
        internal static string FS_faktura_sprzedaży_z_OFER {
            get {
                return ResourceManager.GetString("FS_faktura_sprzedaży_z_OFER", resourceCulture);
            }
        }
        
        internal static string FS_faktura_sprzedaży_z_PA {
            get {
                return ResourceManager.GetString("FS_faktura_sprzedaży_z_PA", resourceCulture);
            }
        }
        
        internal static string FS_faktura_sprzedaży_z_PA_korekta {
            get {
                return ResourceManager.GetString("FS_faktura_sprzedaży_z_PA_korekta", resourceCulture);
            }
        }
        
        internal static string FS_faktura_sprzedaży_z_PF {
            get {
                return ResourceManager.GetString("FS_faktura_sprzedaży_z_PF", resourceCulture);
            }
        }
        
        internal static string FS_faktura_sprzedaży_z_RO {
            get {
                return ResourceManager.GetString("FS_faktura_sprzedaży_z_RO", resourceCulture);
            }
        }
        
        internal static string FS_faktura_sprzedaży_z_RO_korekta {
            get {
                return ResourceManager.GetString("FS_faktura_sprzedaży_z_RO_korekta", resourceCulture);
            }
        }
        
        internal static string FS_faktura_sprzedaży_z_WKA {
            get {
                return ResourceManager.GetString("FS_faktura_sprzedaży_z_WKA", resourceCulture);
            }
        }
        
        internal static string FS_faktura_sprzedaży_z_WKA_korekta {
            get {
                return ResourceManager.GetString("FS_faktura_sprzedaży_z_WKA_korekta", resourceCulture);
            }
        }
        
        internal static string FS_faktura_sprzedaży_z_WZ {
            get {
                return ResourceManager.GetString("FS_faktura_sprzedaży_z_WZ", resourceCulture);
            }
        }
        
        internal static string FS_faktura_sprzedaży_z_WZ_korekta {
            get {
                return ResourceManager.GetString("FS_faktura_sprzedaży_z_WZ_korekta", resourceCulture);
            }
        }
        
        internal static string FS_faktura_zaliczkowa {
            get {
                return ResourceManager.GetString("FS_faktura_zaliczkowa", resourceCulture);
            }
        }
        
        internal static string FS_faktura_zaliczkowa_korekta {
            get {
                return ResourceManager.GetString("FS_faktura_zaliczkowa_korekta", resourceCulture);
            }
        }
        
        internal static string FZ_faktura_zakupu {
            get {
                return ResourceManager.GetString("FZ_faktura_zakupu", resourceCulture);
            }
        }
        
        internal static string FZ_faktura_zakupu_korekta {
            get {
                return ResourceManager.GetString("FZ_faktura_zakupu_korekta", resourceCulture);
            }
        }
        
        internal static string FZ_faktura_zakupu_korekta_graniczna {
            get {
                return ResourceManager.GetString("FZ_faktura_zakupu_korekta_graniczna", resourceCulture);
            }
        }
        
        internal static string FZ_faktura_zakupu_nota_korygująca {
            get {
                return ResourceManager.GetString("FZ_faktura_zakupu_nota_korygująca", resourceCulture);
            }
        }
        
        internal static string FZ_faktura_zakupu_z_FRR {
            get {
                return ResourceManager.GetString("FZ_faktura_zakupu_z_FRR", resourceCulture);
            }
        }
        
        internal static string FZ_faktura_zakupu_z_PKA {
            get {
                return ResourceManager.GetString("FZ_faktura_zakupu_z_PKA", resourceCulture);
            }
        }
        
        internal static string FZ_faktura_zakupu_z_PKA_korekta {
            get {
                return ResourceManager.GetString("FZ_faktura_zakupu_z_PKA_korekta", resourceCulture);
            }
        }
        
        internal static string FZ_faktura_zakupu_z_PZ {
            get {
                return ResourceManager.GetString("FZ_faktura_zakupu_z_PZ", resourceCulture);
            }
        }
        
        internal static string FZ_faktura_zakupu_z_PZ_korekta {
            get {
                return ResourceManager.GetString("FZ_faktura_zakupu_z_PZ_korekta", resourceCulture);
            }
        }
        
        internal static string FZ_faktura_zakupu_z_ZD {
            get {
                return ResourceManager.GetString("FZ_faktura_zakupu_z_ZD", resourceCulture);
            }
        }
        
        internal static string FZ_faktura_zaliczkowa {
            get {
                return ResourceManager.GetString("FZ_faktura_zaliczkowa", resourceCulture);
            }
        }
        
        internal static string FZ_faktura_zaliczkowa_korekta {
            get {
                return ResourceManager.GetString("FZ_faktura_zaliczkowa_korekta", resourceCulture);
            }
        }
        
        internal static string FZW_Dowód_wewnętrzny_zakupu_FZ {
            get {
                return ResourceManager.GetString("FZW_Dowód_wewnętrzny_zakupu_FZ", resourceCulture);
            }
        }
        
        internal static string FZW_Dowód_wewnętrzny_zakupu_korekta {
            get {
                return ResourceManager.GetString("FZW_Dowód_wewnętrzny_zakupu_korekta", resourceCulture);
            }
        }
        
        internal static string ID_Identyfikator_księgowy {
            get {
                return ResourceManager.GetString("ID_Identyfikator_księgowy", resourceCulture);
            }
        }
        
        internal static string KOMPK_PK_kompensaty {
            get {
                return ResourceManager.GetString("KOMPK_PK_kompensaty", resourceCulture);
            }
        }
        
        internal static string KON_kontakt {
            get {
                return ResourceManager.GetString("KON_kontakt", resourceCulture);
            }
        }
        
        internal static string KP_wpłata {
            get {
                return ResourceManager.GetString("KP_wpłata", resourceCulture);
            }
        }
        
        internal static string KPENS_kompensata {
            get {
                return ResourceManager.GetString("KPENS_kompensata", resourceCulture);
            }
        }
        
        internal static string KW_wypłata {
            get {
                return ResourceManager.GetString("KW_wypłata", resourceCulture);
            }
        }
        
        internal static string MM_przesunięcie_międzymagazynowe {
            get {
                return ResourceManager.GetString("MM_przesunięcie_międzymagazynowe", resourceCulture);
            }
        }
        
        internal static string MM_przesunięcie_międzymagazynowe_do_RO {
            get {
                return ResourceManager.GetString("MM_przesunięcie_międzymagazynowe_do_RO", resourceCulture);
            }
        }
        
        internal static string NO_nota_odsetkowa {
            get {
                return ResourceManager.GetString("NO_nota_odsetkowa", resourceCulture);
            }
        }
        
        internal static string NODS_nota_odsetkowa_księgowość {
            get {
                return ResourceManager.GetString("NODS_nota_odsetkowa_księgowość", resourceCulture);
            }
        }
        
        internal static string NZ_ponaglenie_zapłaty {
            get {
                return ResourceManager.GetString("NZ_ponaglenie_zapłaty", resourceCulture);
            }
        }
        
        internal static string OBD_Dokument {
            get {
                return ResourceManager.GetString("OBD_Dokument", resourceCulture);
            }
        }
        
        internal static string OFER_oferta_handlowa {
            get {
                return ResourceManager.GetString("OFER_oferta_handlowa", resourceCulture);
            }
        }
        
        internal static string PA_paragon {
            get {
                return ResourceManager.GetString("PA_paragon", resourceCulture);
            }
        }
        
        internal static string PA_paragon_korekta {
            get {
                return ResourceManager.GetString("PA_paragon_korekta", resourceCulture);
            }
        }
        
        internal static string PA_paragon_z_RO {
            get {
                return ResourceManager.GetString("PA_paragon_z_RO", resourceCulture);
            }
        }
        
        internal static string PA_paragon_z_RO_korekta {
            get {
                return ResourceManager.GetString("PA_paragon_z_RO_korekta", resourceCulture);
            }
        }
        
        internal static string PA_paragon_z_WZ {
            get {
                return ResourceManager.GetString("PA_paragon_z_WZ", resourceCulture);
            }
        }
        
        internal static string PA_paragon_z_WZ_korekta {
            get {
                return ResourceManager.GetString("PA_paragon_z_WZ_korekta", resourceCulture);
            }
        }
        
        internal static string PF_faktura_proforma {
            get {
                return ResourceManager.GetString("PF_faktura_proforma", resourceCulture);
            }
        }
        
        internal static string PF_faktura_proforma_z_OFER {
            get {
                return ResourceManager.GetString("PF_faktura_proforma_z_OFER", resourceCulture);
            }
        }
        
        internal static string PKA_przyjęcie_kaucji {
            get {
                return ResourceManager.GetString("PKA_przyjęcie_kaucji", resourceCulture);
            }
        }
        
        internal static string PKA_przyjęcie_kaucji_do_FZ {
            get {
                return ResourceManager.GetString("PKA_przyjęcie_kaucji_do_FZ", resourceCulture);
            }
        }
        
        internal static string PKA_przyjęcie_kaucji_korekta {
            get {
                return ResourceManager.GetString("PKA_przyjęcie_kaucji_korekta", resourceCulture);
            }
        }
        
        internal static string PS_potwierdzenie_salda {
            get {
                return ResourceManager.GetString("PS_potwierdzenie_salda", resourceCulture);
            }
        }
        
        internal static string PSLD_potwierdzenie_salda_księgowość {
            get {
                return ResourceManager.GetString("PSLD_potwierdzenie_salda_księgowość", resourceCulture);
            }
        }
        
        internal static string PW_przyjęcie_wewnętrzne {
            get {
                return ResourceManager.GetString("PW_przyjęcie_wewnętrzne", resourceCulture);
            }
        }
        
        internal static string PW_przyjęcie_wewnętrzne_korekta {
            get {
                return ResourceManager.GetString("PW_przyjęcie_wewnętrzne_korekta", resourceCulture);
            }
        }
        
        internal static string PW_przyjęcie_wewnętrzne_z_AI {
            get {
                return ResourceManager.GetString("PW_przyjęcie_wewnętrzne_z_AI", resourceCulture);
            }
        }
        
        internal static string PWP_przyjęcie_wewnętrzne_produktów {
            get {
                return ResourceManager.GetString("PWP_przyjęcie_wewnętrzne_produktów", resourceCulture);
            }
        }
        
        internal static string PWP_przyjęcie_wewnętrzne_produktów_korekta {
            get {
                return ResourceManager.GetString("PWP_przyjęcie_wewnętrzne_produktów_korekta", resourceCulture);
            }
        }
        
        internal static string PZ_przyjęcie_zewnętrzne {
            get {
                return ResourceManager.GetString("PZ_przyjęcie_zewnętrzne", resourceCulture);
            }
        }
        
        internal static string PZ_przyjęcie_zewnętrzne_do_FZ {
            get {
                return ResourceManager.GetString("PZ_przyjęcie_zewnętrzne_do_FZ", resourceCulture);
            }
        }
        
        internal static string PZ_przyjęcie_zewnętrzne_korekta {
            get {
                return ResourceManager.GetString("PZ_przyjęcie_zewnętrzne_korekta", resourceCulture);
            }
        }
        
        internal static string PZ_przyjęcie_zewnętrzne_z_ZD {
            get {
                return ResourceManager.GetString("PZ_przyjęcie_zewnętrzne_z_ZD", resourceCulture);
            }
        }
        
        internal static string PZAP_ponaglenie_zapłaty_księgowość {
            get {
                return ResourceManager.GetString("PZAP_ponaglenie_zapłaty_księgowość", resourceCulture);
            }
        }
        
        internal static string RKKH_różnica_kursowa_KH {
            get {
                return ResourceManager.GetString("RKKH_różnica_kursowa_KH", resourceCulture);
            }
        }
        
        internal static string RO_rezerwacja_odbiorcy {
            get {
                return ResourceManager.GetString("RO_rezerwacja_odbiorcy", resourceCulture);
            }
        }
        
        internal static string RO_rezerwacja_odbiorcy_z_PF {
            get {
                return ResourceManager.GetString("RO_rezerwacja_odbiorcy_z_PF", resourceCulture);
            }
        }
        
        internal static string ROZ_różnica_kursowa {
            get {
                return ResourceManager.GetString("ROZ_różnica_kursowa", resourceCulture);
            }
        }
        
        internal static string ROZMW_różnica_kursowa {
            get {
                return ResourceManager.GetString("ROZMW_różnica_kursowa", resourceCulture);
            }
        }
        
        internal static string RW_rozchód_wewnętrzny {
            get {
                return ResourceManager.GetString("RW_rozchód_wewnętrzny", resourceCulture);
            }
        }
        
        internal static string RW_rozchód_wewnętrzny_do_FS {
            get {
                return ResourceManager.GetString("RW_rozchód_wewnętrzny_do_FS", resourceCulture);
            }
        }
        
        internal static string RW_rozchód_wewnętrzny_do_PA {
            get {
                return ResourceManager.GetString("RW_rozchód_wewnętrzny_do_PA", resourceCulture);
            }
        }
        
        internal static string RW_rozchód_wewnętrzny_do_RO {
            get {
                return ResourceManager.GetString("RW_rozchód_wewnętrzny_do_RO", resourceCulture);
            }
        }
        
        internal static string RW_rozchód_wewnętrzny_korekta {
            get {
                return ResourceManager.GetString("RW_rozchód_wewnętrzny_korekta", resourceCulture);
            }
        }
        
        internal static string RW_rozchód_wewnętrzny_z_AI {
            get {
                return ResourceManager.GetString("RW_rozchód_wewnętrzny_z_AI", resourceCulture);
            }
        }
        
        internal static string RWS_rozchód_wewnętrzny_składników {
            get {
                return ResourceManager.GetString("RWS_rozchód_wewnętrzny_składników", resourceCulture);
            }
        }
        
        internal static string RWS_rozchód_wewnętrzny_składników_korekta {
            get {
                return ResourceManager.GetString("RWS_rozchód_wewnętrzny_składników_korekta", resourceCulture);
            }
        }
        
        internal static string SN_zgłoszenie_przewozu {
            get {
                return ResourceManager.GetString("SN_zgłoszenie_przewozu", resourceCulture);
            }
        }
        
        internal static string SN_zgłoszenie_przewozu_z_FS {
            get {
                return ResourceManager.GetString("SN_zgłoszenie_przewozu_z_FS", resourceCulture);
            }
        }
        
        internal static string SN_zgłoszenie_przewozu_z_FZ {
            get {
                return ResourceManager.GetString("SN_zgłoszenie_przewozu_z_FZ", resourceCulture);
            }
        }
        
        internal static string SN_zgłoszenie_przewozu_z_PZ {
            get {
                return ResourceManager.GetString("SN_zgłoszenie_przewozu_z_PZ", resourceCulture);
            }
        }
        
        internal static string SN_zgłoszenie_przewozu_z_WZ {
            get {
                return ResourceManager.GetString("SN_zgłoszenie_przewozu_z_WZ", resourceCulture);
            }
        }
        
        internal static string SRW_zlecenie_serwisowe {
            get {
                return ResourceManager.GetString("SRW_zlecenie_serwisowe", resourceCulture);
            }
        }
        
        internal static string TF_dokument_Tax_Free {
            get {
                return ResourceManager.GetString("TF_dokument_Tax_Free", resourceCulture);
            }
        }
        
        internal static string UB2B_umowa_B2B {
            get {
                return ResourceManager.GetString("UB2B_umowa_B2B", resourceCulture);
            }
        }
        
        internal static string UMW_umowa {
            get {
                return ResourceManager.GetString("UMW_umowa", resourceCulture);
            }
        }
        
        internal static string WKA_wydanie_kaucji_do_FS {
            get {
                return ResourceManager.GetString("WKA_wydanie_kaucji_do_FS", resourceCulture);
            }
        }
        
        internal static string WKA_wydanie_kaucji_do_PA {
            get {
                return ResourceManager.GetString("WKA_wydanie_kaucji_do_PA", resourceCulture);
            }
        }
        
        internal static string WKA_wydanie_opakowań_kaucji {
            get {
                return ResourceManager.GetString("WKA_wydanie_opakowań_kaucji", resourceCulture);
            }
        }
        
        internal static string WKA_wydanie_opakowań_kaucji_korekta {
            get {
                return ResourceManager.GetString("WKA_wydanie_opakowań_kaucji_korekta", resourceCulture);
            }
        }
        
        internal static string WP_wiadomość_przychodząca {
            get {
                return ResourceManager.GetString("WP_wiadomość_przychodząca", resourceCulture);
            }
        }
        
        internal static string WSP_Dokument_Wspólny {
            get {
                return ResourceManager.GetString("WSP_Dokument_Wspólny", resourceCulture);
            }
        }
        
        internal static string WW_wiadomość_wychodząca {
            get {
                return ResourceManager.GetString("WW_wiadomość_wychodząca", resourceCulture);
            }
        }
        
        internal static string WZ_wydanie_zewnętrzne {
            get {
                return ResourceManager.GetString("WZ_wydanie_zewnętrzne", resourceCulture);
            }
        }
        
        internal static string WZ_wydanie_zewnętrzne_do_FS {
            get {
                return ResourceManager.GetString("WZ_wydanie_zewnętrzne_do_FS", resourceCulture);
            }
        }
        
        internal static string WZ_wydanie_zewnętrzne_do_PA {
            get {
                return ResourceManager.GetString("WZ_wydanie_zewnętrzne_do_PA", resourceCulture);
            }
        }
        
        internal static string WZ_wydanie_zewnętrzne_korekta {
            get {
                return ResourceManager.GetString("WZ_wydanie_zewnętrzne_korekta", resourceCulture);
            }
        }
        
        internal static string WZ_wydanie_zewnętrzne_korekta_kosztu {
            get {
                return ResourceManager.GetString("WZ_wydanie_zewnętrzne_korekta_kosztu", resourceCulture);
            }
        }
        
        internal static string WZ_wydanie_zewnętrzne_z_PF {
            get {
                return ResourceManager.GetString("WZ_wydanie_zewnętrzne_z_PF", resourceCulture);
            }
        }
        
        internal static string WZ_wydanie_zewnętrzne_z_RO {
            get {
                return ResourceManager.GetString("WZ_wydanie_zewnętrzne_z_RO", resourceCulture);
            }
        }
        
        internal static string ZD_zamówienie_u_dostawcy {
            get {
                return ResourceManager.GetString("ZD_zamówienie_u_dostawcy", resourceCulture);
            }
        }
        
        internal static string Zlecenia_nadania_paczek {
            get {
                return ResourceManager.GetString("Zlecenia_nadania_paczek", resourceCulture);
            }
        }
    }
}
