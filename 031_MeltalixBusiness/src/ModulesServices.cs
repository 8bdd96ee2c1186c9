/*
 * Module display names serve as keys that tie screen modules to licence rights. OnlineLicense
 * holds one access flag per licensed area plus a scanned-page count. Init copies those flags into
 * Info, a lookup from module name to whether that module may be used, with several modules sharing
 * one area's flag. Because the bool values are copied, Init must run after the flags are set and
 * again after any change; Info is null before the first call.
 */
using Meltalix.Lang;
using System.Collections.Generic;

namespace Meltalix.Business
{
    /// <summary>
    /// Nazwy modułów
    /// </summary>
    public static class ModulesName
    {
        /// <summary>
        /// Every constant here is used as a key in OnlineLicense.Info, so each value must be
        /// unique, and changing a text changes the key that callers look up.
        /// </summary>
        public const string REPOZUTORIUM = "Repozytorium";
        public const string EVA = "EVA";
        public const string KADRY = "Kadry";

        public const string AML_PODMIOTY = "Podmioty";
        public const string AML_SZKOLENIA_DLA_PRAC = "Szkolenie dla pracowników";
        public const string AML_TESTY_SPR_WIEDZE = "Test sprawdzający wiedzę AML";
        public const string AML_PROCEDURY = "Procedury wewnętrzne AML";
        public const string AML_CERTYFIKATY = "Uzyskane certyfikaty AML";

        public const string AML_SERWIS_GIIF_WWW = "Serwis internetowy GIIF";
        public const string AML_TRANSAKCJE = "Transakcje";

        public const string RODO_MATERIALY_SZKOLENIOWE = "Materiały szkoleniowe RODO";
        public const string RODO_TESTY_SPR_WIEDZE = "Test sprawdzający wiedzę RODO";
        public const string RODO_PROCEDURY = "Procedury wewnętrzne RODO";
        public const string RODO_CERTYFIKATY = "Uzyskane certyfikaty RODO";
        public const string RODO_ADMIN_DANYCH_OSOB = "Administrator danych osobowych RODO";
        public const string RODO_REJESTR_NARUSZEN = "Rejestr naruszeń RODO";


        /// <summary>
        /// In Info these names follow OnlineLicense.ZeusAccess, which is separate from
        /// Vars.ZeusAccess that ContextApp derives from the licence type.
        /// </summary>
        public const string ZEUS = "ZEUS";
        public const string ANALIZA_IWA = "Analiza IWA";
        public const string KONTROLA_KODOW_ZGLOSZENIA = "Kontrola kodów zgłoszenia";
        public const string RAPORT_ZEUS = "Raport ZeUS";
        public const string ZEUS_KEDU_DO_IMPORTU = "KEDU do importu";
        public const string ZEUS_BRAK_ZESTAWU_REPORT = "Brak zestawu";


        /// <summary>
        /// Unlike the constants, this is a static field read from the language resources once, when
        /// ModulesName is first used, so a later language switch does not change it. It keys the
        /// entry controlled by EvaAccess, while EFEKTYWNOSC_KSIEGOWANIA keys the analytics one; the
        /// two texts must differ or building Info throws.
        /// </summary>
        public static string EfektywnoscKsiegowania = MainLang.Efektywnosc_ksiegowania;
        public const string EFEKTYWNOSC_KSIEGOWANIA = "Efektywność księgowania";
        public const string RENTOWNOSC_KLIENTA = "Rentowność klienta";

        /// <summary>
        /// These screens, together with EFEKTYWNOSC_KSIEGOWANIA and RENTOWNOSC_KLIENTA, all follow
        /// AnalizyAccess in Info.
        /// </summary>
        public const string ILOSC_ZESKANOWANYCH_FAKTUR = "Ilość zeskanowanych faktur";
        public const string EFEKTYWNOSC_ROZPOZNANIA_OCR = "Efektywność rozpoznania OCR";
        public const string POROWNANIE_PRACOWNIKOW = "Porównanie pracowników";
        public const string POROWNANIE_PRACOWNIKOW_KADRY = "Porównanie pracowników - kadry";
        public const string STATYSTYKI_PRACOWNIKA_KADRY = "Statystyki pracownika - kadry";
        public const string ILOSC_ETATOW_UMOW_ZLECEN = "Ilość etatów/umów zleceń";


        public const string AUDYT = "Audyt";
        public const string AUDYT_NA_ZADANIE = "Audyt na żądanie";
        public const string LOGI_AUDYTU = "Logi audytu";
        public const string ILOSC_BLEDOW = "Ilość błędów";
        public const string ILOSC_BLEDOW_U_KLIENTA = "Ilość błędów u klienta";
        public const string WYSZUKAJ_TRANSAKCJE = "Wyszukaj transakcje";
        public const string JPK_ANALIZATOR = "JPK analizator";


        public const string SCHEMATY = "Schematy";
        public const string PRELIMINARZ = "Preliminarz";
        public const string SZABLONY_EMAIL = "Szablony e-mail";
        public const string SZABLON_SMS = "Szablon SMS";
        public const string LISTA_DLUZNIKOW = "Lista dłużników";
        public const string RAPORT_DZIALAN = "Raport działań";
        public const string CZYNOSCI_DO_WYKONANIA = "Czynności do wykonania";


        public const string SKANY = "Skoroszyt";
        public const string ZARZADZANIE_OCR = "Zarządzanie OCR";
    }

    /// <summary>
    /// Only the flags used in Init affect Info; InvoicingAccess, InvoicingAccessFree,
    /// CustomersAccess, CmsAccess, AccountingAccess, ToolsAccess, PreliminarzAccess and ScanPages
    /// have no entry there and matter only where they are read directly.
    /// </summary>
    public class OnlineLicense
    {
        public bool InvoicingAccess { get; set; }
        public bool InvoicingAccessFree { get; set; }
        public bool RepositoryAccess { get; set; }
        public bool RepositoryAccessFree { get; set; }
        public bool CustomersAccess { get; set; }
        public bool CmsAccess { get; set; }
        public bool AccountingAccess { get; set; }
        public bool ToolsAccess { get; set; }
        public bool EvaAccess { get; set; }
        public bool KadryAccess { get; set; }
        public bool AmlAccess { get; set; }
        public bool RodoAccess { get; set; }
        public bool PreliminarzAccess { get; set; }
        public bool AnalizyAccess { get; set; }
        public bool AudytAccess { get; set; }
        public bool WindykacjaAccess { get; set; }
        public bool ZeusAccess { get; set; }
        public bool ScanAccess { get; set; }
        public int ScanPages { get; set; }

        /// <summary>
        /// Null until Init runs; the indexer throws KeyNotFoundException for a name that is not
        /// listed, so TryGetValue suits names that may be missing.
        /// </summary>
        public Dictionary<string, bool> Info { get; private set; }

        /// <summary>
        /// Builds a fresh dictionary on each call and replaces the earlier one, so calling it again
        /// after changing flags refreshes every entry.
        /// </summary>
        public void Init()
        {
            // Repository access is granted by either the paid or the free flag. The other areas
            // map one flag onto all their modules; for example, AmlAccess opens all seven AML
            // entries, and PRELIMINARZ with the other debt-collection screens follows
            // WindykacjaAccess. The collection initializer calls Add, so a repeated key throws
            // ArgumentException.
            Info = new Dictionary<string, bool>
            {
                { ModulesName.REPOZUTORIUM,             this.RepositoryAccess || this.RepositoryAccessFree },
                { ModulesName.EVA,                      this.EvaAccess },
                { ModulesName.EfektywnoscKsiegowania,   this.EvaAccess },
                { ModulesName.KADRY,                    this.KadryAccess },

                { ModulesName.AML_CERTYFIKATY,          this.AmlAccess },
                { ModulesName.AML_PODMIOTY,             this.AmlAccess },
                { ModulesName.AML_PROCEDURY,            this.AmlAccess },
                { ModulesName.AML_SERWIS_GIIF_WWW,      this.AmlAccess },
                { ModulesName.AML_SZKOLENIA_DLA_PRAC,   this.AmlAccess },
                { ModulesName.AML_TESTY_SPR_WIEDZE,     this.AmlAccess },
                { ModulesName.AML_TRANSAKCJE,           this.AmlAccess },

                { ModulesName.RODO_ADMIN_DANYCH_OSOB,   this.RodoAccess },
                { ModulesName.RODO_CERTYFIKATY,         this.RodoAccess },
                { ModulesName.RODO_MATERIALY_SZKOLENIOWE, this.RodoAccess },
                { ModulesName.RODO_PROCEDURY,           this.RodoAccess },
                { ModulesName.RODO_REJESTR_NARUSZEN,    this.RodoAccess },
                { ModulesName.RODO_TESTY_SPR_WIEDZE,    this.RodoAccess },

                { ModulesName.ZEUS,                     this.ZeusAccess },
                { ModulesName.ANALIZA_IWA,              this.ZeusAccess },
                { ModulesName.ZEUS_BRAK_ZESTAWU_REPORT, this.ZeusAccess },
                { ModulesName.KONTROLA_KODOW_ZGLOSZENIA, this.ZeusAccess },
                { ModulesName.RAPORT_ZEUS,              this.ZeusAccess },
                { ModulesName.ZEUS_KEDU_DO_IMPORTU,     this.ZeusAccess },

                { ModulesName.EFEKTYWNOSC_KSIEGOWANIA,  this.AnalizyAccess },
                { ModulesName.RENTOWNOSC_KLIENTA,       this.AnalizyAccess },
                { ModulesName.ILOSC_ZESKANOWANYCH_FAKTUR, this.AnalizyAccess},
                { ModulesName.EFEKTYWNOSC_ROZPOZNANIA_OCR, this.AnalizyAccess},
                { ModulesName.POROWNANIE_PRACOWNIKOW,   this.AnalizyAccess},
                { ModulesName.POROWNANIE_PRACOWNIKOW_KADRY, this.AnalizyAccess},
                { ModulesName.STATYSTYKI_PRACOWNIKA_KADRY,  this.AnalizyAccess},
                { ModulesName.ILOSC_ETATOW_UMOW_ZLECEN, this.AnalizyAccess},

                { ModulesName.AUDYT,                    this.AudytAccess },
                { ModulesName.AUDYT_NA_ZADANIE,         this.AudytAccess },
                { ModulesName.LOGI_AUDYTU,              this.AudytAccess },
                { ModulesName.ILOSC_BLEDOW,             this.AudytAccess },
                { ModulesName.ILOSC_BLEDOW_U_KLIENTA,   this.AudytAccess },
                { ModulesName.WYSZUKAJ_TRANSAKCJE,      this.AudytAccess },
                { ModulesName.JPK_ANALIZATOR,           this.AudytAccess },

                { ModulesName.SCHEMATY,                 this.WindykacjaAccess },
                { ModulesName.PRELIMINARZ,              this.WindykacjaAccess },
                { ModulesName.SZABLONY_EMAIL,           this.WindykacjaAccess },
                { ModulesName.SZABLON_SMS,              this.WindykacjaAccess },
                { ModulesName.LISTA_DLUZNIKOW,          this.WindykacjaAccess },
                { ModulesName.RAPORT_DZIALAN,           this.WindykacjaAccess },
                { ModulesName.CZYNOSCI_DO_WYKONANIA,    this.WindykacjaAccess },

                { ModulesName.SKANY,                  this.ScanAccess },
                { ModulesName.ZARZADZANIE_OCR,          this.ScanAccess }
            };
        }
    }
}
