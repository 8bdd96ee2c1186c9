/*
 * LicenseItem carries the licence data read at login, and LicenseValidator decides from its end
 * date whether the program may keep running. Validation passes offline while more than seven days
 * remain. Otherwise, or when a check is forced, the SOAP service is queried: the returned limit,
 * end date and service addresses are written into the context's LicenseItem, saved through
 * CommitLicense, and the days are recounted. When seven or fewer days still remain, a status
 * message is prepared, and for an expired licence CloseApp is raised for the caller to act on.
 */
using Common.Enums;
using Common.Functions;
using Common.Settings;
using Meltalix.Business.ExternalApi;
using Meltalix.DB;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;

namespace Meltalix.Business
{
    /// <summary>
    /// Obiekt przechowujący informacje o licencji
    /// </summary>
    public class LicenseItem
    {
        /// <summary>
        /// Dane firmy BR
        /// </summary>
        public CompanyConfig DaneFirmy { get; set; }

        /// <summary>
        /// Klucz Meltalix
        /// </summary>
        public string KluczMeltalix { get; set; } = string.Empty;

        /// <summary>
        /// Koniec licencji
        /// </summary>
        public DateTime KoniecLinecji { get; set; } = DateTime.Today;

        /// <summary>
        /// Adres serwisu Mobocr
        /// </summary>
        public string ServiceUrl { get; set; } = string.Empty;

        /// <summary>
        /// Adres serwisu Eva
        /// </summary>
        public string ServiceEvaUrl { get; set; } = string.Empty;

        /// <summary>
        /// Dzienny limit wywolań serwisu
        /// </summary>
        public int LimitKlientow { get; set; } = 0;

        /// <summary>
        /// Typ licencji FK
        /// </summary>
        public LicenseType TypLicencji
        {
            // Derived from the daily limit: up to 10, including zero, gives Se, 11 to 50 gives
            // ABO_Light, and anything above gives ABO_FULL.
            get
            {
                if (LimitKlientow <= 10) return LicenseType.Se;
                if (LimitKlientow <= 50) return LicenseType.ABO_Light;
                return LicenseType.ABO_FULL;
            }
        }

        /// <summary>
        /// Typ programu FK
        /// </summary>
        public ProgramFKTyp ProgramFKTyp { get; set; }

        /// <summary>
        /// Numer NIP biura rachunkowego
        /// </summary>
        public string NIP { get; set; } = string.Empty;
    }

    public class LicenseValidator
    {
        /// <summary>
        /// Set only by ShowLicenseStatus and never reset, so once raised it stays true for this
        /// validator.
        /// </summary>
        private bool close_app = false;
        private string license_status = string.Empty;
        private readonly SOAPMeltalix soap;
        private readonly ContextApp context;

        public string LicenseStatusMsg { get => license_status; }
        public bool CloseApp { get => close_app; }

        public LicenseValidator(ContextApp context)
        {
            this.context = context;
            soap = new SOAPMeltalix();
        }

        /// <summary>
        /// Sprawdzanie licencji
        /// </summary>
        public bool LicenseValidate()
        {
            // Example: an end date ten days away skips the server. An end date five days away
            // triggers CheckLicense; if the server moves the date past seven days the result is
            // true, otherwise the message is set and false is returned. Exceptions from
            // CheckLicense reach the caller.
            double diff = GetLicenseDiff();

            if (diff > 7 && !IsLicenseCheck())
                return true;

            CheckLicense();

            diff = GetLicenseDiff();
            if (diff > 7)
                return true;

            ShowLicenseStatus(diff);

            return false;
        }

        /// <summary>
        /// Sprawdza czy wymagane jest ponowne sprawdzenie licencji na serwerze:
        /// </summary>
        private bool IsLicenseCheck()
        {
            // dla nenadawcy grupy kapitałowych
            return ContextApp.PROGRAM_TYP == ProgramFKTyp.Enadawca_K && string.IsNullOrEmpty(context.Licencja.ServiceEvaUrl);
        }

        private double GetLicenseDiff()
        {
            var today = DateTime.Today;
            // KoniecLinecji minus today's midnight, in days; zero means the licence ends today and
            // a negative value means it has passed.
            return (context.Licencja.KoniecLinecji - today).TotalDays;
        }

        /// <summary>
        /// Lista obsługiwanych programów FK
        /// </summary>
        public List<ProgramFKTyp> GetListOfPrograms(string session_key)
        {
            // The service call is not attempted without a network; the exception carries the
            // localized no-connection text.
            if (!NetworkInterface.GetIsNetworkAvailable())
            {
                throw new Exception(Meltalix.Lang.MainLang.no_internet_connection);
            }

            var ret = soap.Service.getMeltalixInfo(session_key, ContextApp.API_KEY,
                out string licence_count, out string info, out string nip,
                out string serviceUrl, out string programFK, out string serviceEvaUrl, out string wazna_mob);

            // An unreadable count throws before any licence field changes, so a bad answer leaves
            // the context untouched.
            if (!int.TryParse(licence_count, out int licenceMax))
            {
                throw new Exception(Meltalix.Lang.MainLang.customers_count_error + "\n" + Lang.MainLang.admin_contact);
            }

            // These changes live only in memory until CommitLicense saves them.
            context.Licencja.LimitKlientow = licenceMax;
            context.Licencja.KoniecLinecji = ret.StringToDate();
            context.Licencja.ServiceUrl = serviceUrl;
            context.Licencja.ServiceEvaUrl = serviceEvaUrl;
            context.Licencja.NIP = nip;

            return ProgramFKList(programFK);
        }

        /// <summary>
        /// Zapisywanie wyników walidacji licencji
        /// </summary>
        public void CommitLicense(ProgramFKTyp programFKTyp)
        {
            // Copies the in-memory licence into the configuration table: the same values
            // LoadLicencja reads back at the next login.
            KonfiguracjaTableHelper.LimitKlientow = context.Licencja.LimitKlientow;
            KonfiguracjaTableHelper.DataLicencji = context.Licencja.KoniecLinecji.DateToString();
            AppLoader.UpdateTypProgramuFK(programFKTyp);
            KonfiguracjaTableHelper.UrlOcr = context.Licencja.ServiceUrl;
            KonfiguracjaTableHelper.UrlEva = context.Licencja.ServiceEvaUrl;
        }

        public void CheckLicense()
        {
            var key = soap.GetSessionKey();
            var fk = GetListOfPrograms(key);
            // Passes when the program type held in Licencja appears at least once in the server's
            // list; otherwise it throws with that program's description.
            var fkc = fk.Count(q => q == context.Licencja.ProgramFKTyp);

            if (fkc > 0)
            {
                CommitLicense(context.Licencja.ProgramFKTyp);
                return;
            }

            throw new Exception(string.Format(
                Meltalix.Lang.MainLang.BrakLicencjiDlaProgramuKsiegowego,
                context.Licencja.ProgramFKTyp.DescriptionAttr()));
        }

        /// <summary>
        /// Uzyskanie klucza sesji na podstawie klucza uzytkownika
        /// </summary>
        public string GetSessionKeyByUserKey(string key)
        {
            return soap.Service.getMeltalixSessionKey(key, ContextApp.API_KEY, out string wazna_mob);
        }

        /// <summary>
        /// Lista programow z pobranych z serwera
        /// </summary>
        private List<ProgramFKTyp> ProgramFKList(string progamFk)
        {
            var ret = new List<ProgramFKTyp>();

            // The server sends program names joined by '|', so "A|B" yields two entries in that
            // order, each mapped by AppLoader.GetProgramFK.
            foreach (string program in progamFk.Split('|'))
            {
                ret.Add(AppLoader.GetProgramFK(program));
            }

            return ret;
        }

        private void ShowLicenseStatus(double diff)
        {
            // Called only with seven or fewer days left. More than 1 up to 7 gives a plural count
            // rounded down, so 6.5 shows 6; exactly 1 and exactly 0 have their own texts; any
            // negative value marks the app for closing. A fraction between 0 and 1 matches none of
            // these and leaves the message unchanged.
            if (diff > 1 && diff <= 7)
            {
                license_status = "Do końca abonamentu pozostało " + Math.Floor(diff) + " dni.\nPrzedłuż ważność abonamentu";
                return;
            }

            if (diff == 1)
            {
                license_status = "Do końca abonamentu pozostał " + Math.Floor(diff) + " dzień.\nPrzedłuż ważność abonamentu";
                return;
            }

            if (diff == 0)
            {
                license_status = "Abonament traci dzisiaj ważność.\nPrzedłuż ważność abonamentu";
                return;
            }

            if (diff < 0)
            {
                license_status = "Abonament utracił ważność. Program zostanie zakmnięty";
                close_app = true;
                return;
            }
        }
    }
}
