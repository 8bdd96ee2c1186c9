/*
 * Creates or updates client records from company data read out of the accounting program, and
 * prepares the client's folders on disk. InsertKontrahent switches the program to the given
 * company, reads its data and hands it to InsertKontrahentFromFirma. That method checks the
 * active-client limit and the NIP, finds an existing record by login, fills in the fields and
 * creates the folders. It can also register the client through the EVA API, then saves in a
 * transaction. Callers get a boolean plus Message and TypBledu, progress arrives as KntEvent
 * notifications, and an optional BindingSource is kept in step with saved records.
 */
namespace Common.CRM.Items;

using NHibernate;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Common.UI;
using Meltalix.App;
using Meltalix.Business;
using Meltalix.Business.ExternalApi;
using Meltalix.Data.Interfaces;
using Meltalix.DB;
using Meltalix.DB.Model;
using Meltalix.Lang;
using Common.Functions.Validators;
using Common.Functions;
using Common.CRM.Events;

public class KontrahenciObject
{
    /// <summary>
    /// Read once at construction, so a later change to the configured limit does not affect this
    /// instance.
    /// </summary>
    private readonly int max_client_count;
    private readonly IProgramFKClass program;
    private readonly BindingSource binding;
    private readonly ContextApp context;
    /// <summary>
    /// Set only when EVA is enabled and a service URL is configured; otherwise it stays null.
    /// </summary>
    private readonly EvaAPI api;

    public event KntEventHandler KntEvent;

    /// <summary>
    /// Set to Critical only where processing stops before any change: the user declines to go on
    /// without a client path, or the client limit is reached. Other failures do not touch it, so a
    /// value from an earlier call can remain.
    /// </summary>
    public TypBledu TypBledu { get; private set; }

    protected virtual void OnKntEvent(KntEvent e)
    {
        KntEvent?.Invoke(this, e);
    }

    /// <summary>
    /// Cleared at the start of every InsertKontrahentFromFirma call and filled with the reason
    /// whenever a call returns false.
    /// </summary>
    public string Message { get; private set; } = string.Empty;

    public KontrahenciObject(IProgramFKClass program, BindingSource binding, ContextApp context)
    {
        this.program = program;
        this.binding = binding;
        this.context = context;
        this.max_client_count = Convert.ToInt32(KonfiguracjaTableHelper.LimitKlientow);
        // The EVA client is created only when both the setting and the URL are present. An
        // unreachable API makes the constructor throw. On success it logs in straight away with
        // fixed credentials.
        if (context.Vars.EvaEnable && !string.IsNullOrEmpty(context.Licencja.ServiceEvaUrl))
        {
            this.api = new EvaAPI(context.Licencja.ServiceEvaUrl);
            if (!this.api.ApiEnable())
            {
                throw new Exception("Api EVA nie jest dostępne");
            }
            this.api.Login(MobConstants.EvaApiUser, MobConstants.EvaApiPassword);
        }
    }

    private void AddEvent(string msg)
    {
        KntEvent a = new KntEvent(msg);
        OnKntEvent(a);
    }

    /// <summary>
    /// All flags pass straight through to InsertKontrahentFromFirma. Returns false when the user
    /// declines to continue without a client path, when switching company fails, or on any
    /// exception, which is shown in an error dialog instead of being rethrown.
    /// </summary>
    public bool InsertKontrahent(string login_FK, Users user, bool scan_sale, bool update, bool check_exist, bool addWithountNip, bool addToEva)
    {
        string clientPath = KonfiguracjaTableHelper.ClientPath;
        // The user is asked only when the client path setting is empty. Answering Yes continues;
        // Directory.Exists is then false for the empty path, so client folders are skipped and
        // only an event is raised.
        if (string.IsNullOrEmpty(clientPath) && CommonDialogs.MessageBoxYesNo(MainLang.customer_path_empty + " " + MainLang.customer_add_quest) == System.Windows.Forms.DialogResult.No)
        {
            this.TypBledu = TypBledu.Critical;
            return false;
        }
        try
        {
            // Company data is read only after a successful switch. On failure, Message carries the
            // login and any program error text.
            if (program.ZmienFirme(new Meltalix.Data.Items.ZmienFirmeParam(login_FK) { AllFirmy = true }))
            {
                var firmaDane = program.GetFirmaDane(firmy_kontrahenci: true);
                if (program.Error != null)
                {
                    Message = program.Error.Message;
                }
                return InsertKontrahentFromFirma(firmaDane, clientPath, user, scan_sale, update, check_exist, addWithountNip, addToEva);
            }
            Message = string.Format(MainLang.error_login_to_company, login_FK) + " " + program.Error?.ToString();
            return false;
        }
        catch (Exception ex)
        {
            CommonDialogs.MessageBoxError(ex);
            return false;
        }
    }

    /// <summary>
    /// Returns true once the record is saved. Returns false with Message set when the limit is
    /// reached, when the NIP is invalid and addWithountNip is off, when an update finds no record
    /// or an inactive one, or when saving fails.
    /// </summary>
    public bool InsertKontrahentFromFirma(Meltalix.Data.Items.FirmaDane firma, string client_path, Users user, bool scan_sale, bool update, bool check_exist, bool addWithountNip, bool addToEva)
    {
        Message = string.Empty;
        // Active clients are counted before anything else, so even an update of an existing client
        // stops here once the limit is reached. For example, with a limit of 100 and 100 active
        // clients, the call returns false.
        if (context.DbSession.Query<Kontrahenci>().Count((Kontrahenci a) => a.Aktywny) >= max_client_count)
        {
            Message = string.Format(MainLang.customer_max_limit, max_client_count.ToString());
            TypBledu = TypBledu.Critical;
            return false;
        }
        if (!NipValidator.IsValidNIP(firma.NIP) && !addWithountNip)
        {
            Message = string.Format(MainLang.customer_bad_nip, firma.NIP);
            return false;
        }
        Kontrahenci kontrahenci = null;
        kontrahenci = context.DbSession.Query<Meltalix.DB.Model.Kontrahenci>().FirstOrDefault((Kontrahenci k) => k.PritenoLogin == firma.NazwaProgramFK);
        // check_exist overrides the caller's update flag: an existing record with this login means
        // update, and no record means insert.
        if (check_exist)
        {
            update = kontrahenci != null;
        }
        bool isNew = !update;
        // Reached only when update was requested without check_exist and no record has this login.
        if (kontrahenci == null & update)
        {
            Message = string.Format(MainLang.customer_name_no_database, firma.NazwaProgramFK);
            return false;
        }
        if (update && !kontrahenci.Aktywny)
        {
            Message = string.Format(MainLang.customer_inactive, firma.NazwaProgramFK);
            return false;
        }
        if (!update)
        {
            kontrahenci = new Kontrahenci();
        }
        // The client folder is named by NIP, or by the cleaned program login when the NIP is
        // empty.
        string folderName = (!string.IsNullOrEmpty(firma.NIP)) ? firma.NIP : Tools.ClearStr(firma.NazwaProgramFK);
        if (isNew)
        {
            if (context.LoginUser != null)
            {
                kontrahenci.CreateUser = context.LoginUser.Name;
            }
            kontrahenci.CreateDate = new DateTime?(DateTime.Now);
        }
        else
        {
            if (context.LoginUser != null)
            {
                kontrahenci.EditUser = context.LoginUser.Name;
            }
            kontrahenci.EditDate = new DateTime?(DateTime.Now);
        }
        if (Directory.Exists(client_path))
        {
            string docs_dir = Path.Combine(client_path, folderName);
            // When another client already uses this folder path, the NIP is joined to the login,
            // with spaces, dots and commas replaced by underscores. For example, NIP 123 and login
            // "Firma A.B" give "123_Firma_A_B".
            if (context.DbSession.Query<Kontrahenci>().Count((Kontrahenci q) => q.FolderPath.Equals(docs_dir) && q.PritenoLogin != firma.NazwaProgramFK) > 0)
            {
                folderName = firma.NIP + "_" + firma.NazwaProgramFK.Replace(" ", "_").Replace(".", "_").Replace(",", "_");
                docs_dir = Path.Combine(client_path, folderName);
            }
            kontrahenci.FolderPath = docs_dir;
            if (!Directory.Exists(kontrahenci.FolderPath))
            {
                Directory.CreateDirectory(kontrahenci.FolderPath);
            }
            // Wyciag is always created and Sale only for scan_sale. CreateDirectory does nothing
            // for an existing folder, so repeated updates do not fail here.
            Directory.CreateDirectory(Path.Combine(docs_dir, "Wyciag"));
            if (scan_sale)
            {
                Directory.CreateDirectory(Path.Combine(docs_dir, "Sale"));
            }
        }
        else
        {
            this.AddEvent(string.Format(MainLang.no_directory, client_path));
        }
        kontrahenci.Gmina = firma.Gmina;
        kontrahenci.KodPocztowy = firma.KodPocztowy;
        kontrahenci.Kraj = firma.Kraj;
        kontrahenci.Miejscowosc = firma.Miejscowosc;
        kontrahenci.Nazwa = firma.Nazwa;
        kontrahenci.NIP = firma.NIP;
        kontrahenci.NrDomu = firma.NrDomu;
        kontrahenci.NrLokalu = firma.NrLokalu;
        kontrahenci.PritenoLogin = firma.NazwaProgramFK;
        kontrahenci.Poczta = firma.Poczta;
        kontrahenci.Powiat = firma.Powiat;
        kontrahenci.Telefon = firma.Telefon;
        kontrahenci.Ulica = firma.Ulica;
        kontrahenci.ScanSale = scan_sale;
        kontrahenci.Email = firma.Email;
        kontrahenci.Aktywny = true;
        // The responsible user is assigned only on insert; an update keeps the one already stored.
        if (user != null && !update)
        {
            kontrahenci.Users = user;
        }
        kontrahenci.Wojewodztwo = firma.Wojewodztwo;
        kontrahenci.Zczytuje = false;
        // FolderDokumentow is set only when this call creates the documents folder. If the folder
        // already exists, the field is not touched here.
        if (Directory.Exists(KonfiguracjaTableHelper.DocumentsPath))
        {
            string path = Tools.ClearStr(firma.NazwaProgramFK);
            string folderDokumentow = Path.Combine(KonfiguracjaTableHelper.DocumentsPath, path);
            if (!Directory.Exists(folderDokumentow))
            {
                Directory.CreateDirectory(folderDokumentow);
                kontrahenci.FolderDokumentow = folderDokumentow;
                Directory.CreateDirectory(Path.Combine(folderDokumentow, "SzablonyDocs"));
                this.AddEvent(string.Format(MainLang.customer_directory_add, firma.NazwaProgramFK));
            }
        }
        try
        {
            using (var transaction = context.DbSession.BeginTransaction())
            {
                // The EVA registration runs inside the transaction but before validation and
                // saving, so its returned id is written in the same commit as the record.
                if (addToEva)
                {
                    string id = api.AddClient(kontrahenci, firma.RodzajKsiegowosci, context.Vars.EvaApiID);
                    kontrahenci.EvaApiId = id;
                }
                kontrahenci.ValidateEntity<Kontrahenci>();
                context.DbSession.SaveOrUpdate(kontrahenci);
                transaction.Commit();
                // The BindingSource changes only after the commit: a new record is appended, while
                // an update just refreshes the bound display.
                if (isNew)
                {
                    this.AddEvent(string.Format(MainLang.customer_add, kontrahenci.PritenoLogin));
                    binding?.Add(kontrahenci);
                }
                else
                {
                    this.AddEvent(string.Format(MainLang.customer_update_finish, kontrahenci.PritenoLogin));
                    binding?.ResetBindings(metadataChanged: true);
                }
                return true;
            }
        }
        catch (Exception ex)
        {
            // Clearing the session drops the unsaved entity and any pending changes, so later work
            // on the shared session does not flush them.
            context.DbSession.Clear();
            context.AddLogEx("[InsertKontrahentFromFirma]", ex);
            Message = ex.Message;
            return false;
        }
    }

    /// <summary>
    /// Moves the client's documents folder to one named by login and repoints each file record at
    /// the new folder by file name alone; files still in the old location are moved there.
    /// </summary>
    public static string UpdateDocumentsPath(Kontrahenci knt, ISession session)
    {
        using (ITransaction transaction = session.BeginTransaction())
        {
            string path = Path.Combine(KonfiguracjaTableHelper.DocumentsPath, knt.PritenoLogin);
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            knt.FolderDokumentow = path;
            session.Update(knt);
            foreach (PlikiKontrahenta item in knt.PlikiKontrahenta)
            {
                FileInfo fileInfo = new FileInfo(item.SciezkaPliku);
                // Only the file name is kept. For example, an old path ending in \f.pdf becomes
                // DocumentsPath\login\f.pdf, whether or not the file itself could be moved.
                string sciezkaPliku = Path.Combine(path, fileInfo.Name);
                if (fileInfo.Exists && !File.Exists(sciezkaPliku))
                {
                    File.Move(fileInfo.FullName, sciezkaPliku);
                }
                item.SciezkaPliku = sciezkaPliku;
            }
            // Any files already moved stay in the new folder even if the commit throws.
            transaction.Commit();
            return path;
        }
    }
}
