/*
 * Creates or edits a Naruszenie record through a dialog. The constructor records whether an
 * existing record was passed. LoadForm either copies that record into the editors or fills
 * defaults. The check box unlocks the report fields. OnOkClick writes the editors back into the
 * entity and saves it in one database transaction. Form validity depends only on the employee
 * picker.
 */
namespace Aml.View.Dialogs;

using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using Common.Types;
using Common.UI;
using Common.UI.Dialogs;
using Meltalix.App;
using Meltalix.Business;
using Meltalix.DB;
using Meltalix.Lang;
using Meltalix.DB.Model;
using NHibernate;
using Common.Enums;

public partial class NaruszenieDialog : BaseOkCancelDialog
{
    /// <summary>
    /// True when the constructor got an existing record; it decides whether LoadForm copies values
    /// and whether OnOkClick creates a new entity.
    /// </summary>
    private readonly bool edit;

    public Naruszenie Naruszenie { get; private set; }
    public NaruszenieDialog(Naruszenie naruszenie)
    {
        this.Naruszenie = naruszenie;
        this.edit = naruszenie != null;
        InitializeComponent();
        // Runs after InitializeComponent so this caption replaces the designer's default text.
        this.Text = edit
            ? "Edycja naruszenia"
            : "Nowe naruszenie";
    }

    protected override void LoadForm()
    {
        base.LoadForm();
        pracownikView1.SetUsersSource(DataLoaders.UsersActive(Context.DbSession));
        if(edit)
        {
            SetValues();
        }
        else
        {
            // For a new record, preselects the user of the first RodoAdmin typed RemovalNotice;
            // with none, the picker stays empty.
            RodoAdmin admin = Context.DbSession.Query<RodoAdmin>().FirstOrDefault(w => w.RodoType == RodoTypes.RemovalNotice);
            if(admin != null)
            {
                pracownikView1.User = admin.User;
            }
            dataNaruszeniaEdit.DateTime = DateTime.Today;
        }
    }

    private void SetValues()
    {
        pracownikView1.User = Naruszenie.User;
        dataNaruszeniaEdit.DateTime = Naruszenie.DataNaruszenia;
        // Changing Checked to true raises NarZgloszoneCheck_CheckedChanged, which unlocks the
        // report fields and sets today's date; the stored date below then overwrites it.
        narZgloszoneCheck.Checked = Naruszenie.NaruszenieZgloszone;
        if(Naruszenie.DataZgloszenia != null)
        {
            dataZgloszenieEdit.DateTime = Naruszenie.DataZgloszenia.Value;
        }
        miejscZgloszeniaEdit.Text = Naruszenie.MiejsceZgloszenia;
        miejscNaruszeniaEdit.Text = Naruszenie.MiejsceNaruszenia;
        liczbaRekEdit.Value = Naruszenie.LiczbaRekordow;
        opoznienieZglEdit.Text = Naruszenie.PrzyczynyOpozZgl;
        charakterNarEdit.Text = Naruszenie.CharakterNaruszenia;
        kategoriaEdit.Text = Naruszenie.Kategoria;
        konsekwencjeEdit.Text = Naruszenie.Konsekwencje;
        zaradzenieNarEdit.Text = Naruszenie.ZaradzenieNaruszen;
    }
    private void NarZgloszoneCheck_CheckedChanged(object sender, EventArgs e)
    {
        // Report date and place are editable only while the box is checked; unchecking also clears
        // the date.
        dataZgloszenieEdit.Properties.ReadOnly = !narZgloszoneCheck.Checked;
        miejscZgloszeniaEdit.Properties.ReadOnly = !narZgloszoneCheck.Checked;
        if(narZgloszoneCheck.Checked)
        {
            dataZgloszenieEdit.DateTime = DateTime.Today;
        }
        else
        {
            dataZgloszenieEdit.EditValue = null;
        }
    }
    protected override bool IsFormValid()
    {
        return pracownikView1.ValidData();
    }
    protected override void OnOkClick()
    {
        base.OnOkClick();
        try
        {
            using(ITransaction trans = Context.DbSession.BeginTransaction())
            {
                if(!this.edit)
                {
                    Naruszenie = new Naruszenie();
                }
                Naruszenie.User = pracownikView1.User;
                Naruszenie.DataNaruszenia = dataNaruszeniaEdit.DateTime;
                Naruszenie.NaruszenieZgloszone = narZgloszoneCheck.Checked;
                Naruszenie.MiejsceNaruszenia = miejscNaruszeniaEdit.Text;
                // When unchecked, the entity's existing DataZgloszenia and MiejsceZgloszenia are
                // left unchanged.
                if(narZgloszoneCheck.Checked)
                {
                    Naruszenie.DataZgloszenia = dataZgloszenieEdit.DateTime;
                    Naruszenie.MiejsceZgloszenia = miejscZgloszeniaEdit.Text;
                }
                // The designer limits liczbaRekEdit to whole numbers 1 to 1000, so the conversion
                // to int loses nothing.
                Naruszenie.LiczbaRekordow = Convert.ToInt32(liczbaRekEdit.Value);
                Naruszenie.PrzyczynyOpozZgl = opoznienieZglEdit.Text;
                Naruszenie.CharakterNaruszenia = charakterNarEdit.Text;
                Naruszenie.Kategoria = kategoriaEdit.Text;
                Naruszenie.Konsekwencje = konsekwencjeEdit.Text;
                Naruszenie.ZaradzenieNaruszen = zaradzenieNarEdit.Text;

                Context.DbSession.SaveOrUpdate(Naruszenie);
                trans.Commit();
            }
            // Set only after commit; on an exception the error is shown and the dialog stays open.
            DialogResult = DialogResult.OK;
        }
        catch(Exception exception)
        {
            CommonDialogs.MessageBoxError(exception);
        }
    }
}
