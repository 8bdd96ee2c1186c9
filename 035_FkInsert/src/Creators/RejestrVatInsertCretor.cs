/*
 * Creates a VAT register entry in the accounting database from a RejestrVatInsertItem and can link
 * it with another entry. Create first fills in a missing Podmiot ID and address from the matching
 * database row. It then hands the item to ProgramFK.CreateEwidObject and writes the link in both
 * directions through DodajPowiazania. Failures do not propagate: each catch logs the exception,
 * puts a message in Error and sometimes ErrorSource, and returns false.
 */
using Common.Core;
using Fk.Core.Creators;
using Fk.Core.Interfaces;
using Fk.Insert.Classes;
using Fk.Insert.DB.V180;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.Lang;
using System;
using System.Data.Entity.Validation;
using System.Linq;

namespace Fk.Insert.Creators
{
    /// <summary>
    /// Klasa tworząca rejestr vat
    /// </summary>
    public class RejestrVatInsertCretor : RejestrFkCretorCore<InsertClass, RejestrVatInsertItem>, ICreatorItem
    {
        public RejestrVatInsertCretor(IProgramFKClass program, IContextApp context) : base(program, context)
        {

        }

        public override bool Create(IAddedObject add_object)
        {
            try
            {
                #region ustawienia

                // If add_object is of another type, this cast throws InvalidCastException, which
                // the last catch turns into a false result.
                RejestrVatInsertItem in_obj = (RejestrVatInsertItem)add_object;

                if (in_obj.Podmiot.ID == 0)
                {
                    // With no NIP, the party is looked up by Akronim instead. A lookup miss throws
                    // and ends in the general catch.
                    adr__Ewid row = string.IsNullOrEmpty(in_obj.Podmiot.NIP) ? ProgramFK.GetKontrahentBySymbol(in_obj.Podmiot.Akronim) : ProgramFK.GetKontrahent(in_obj.Podmiot.NIP);

                    if (row == null)
                    {
                        throw new Exception(MainLang.customer_no_database_fk);
                    }

                    in_obj.Podmiot.ID = row.adr_IdObiektu;

                    // Only empty fields are filled from the database row, so values supplied by
                    // the caller take precedence.
                    if (string.IsNullOrEmpty(in_obj.Podmiot.Nazwa))
                    {
                        in_obj.Podmiot.UstawNazwe(row.adr_NazwaPelna);
                    }

                    if (string.IsNullOrEmpty(in_obj.Podmiot.Ulica))
                    {
                        in_obj.Podmiot.Ulica = row.adr_Ulica;
                    }

                    if (string.IsNullOrEmpty(in_obj.Podmiot.Miejscowosc))
                    {
                        in_obj.Podmiot.Miejscowosc = row.adr_Miejscowosc;
                    }

                    if (string.IsNullOrEmpty(in_obj.Podmiot.KodPocztowy))
                    {
                        in_obj.Podmiot.KodPocztowy = row.adr_Kod;
                    }

                    if (string.IsNullOrEmpty(in_obj.Podmiot.NrDomu))
                    {
                        in_obj.Podmiot.NrDomu = row.adr_NrDomu;
                    }

                    if (string.IsNullOrEmpty(in_obj.Podmiot.NrLokalu))
                    {
                        in_obj.Podmiot.NrLokalu = row.adr_NrLokalu;
                    }
                }

                #endregion

                vat__EwidVAT inVAT = ProgramFK.CreateEwidObject(in_obj, out string errMsg);

                // Error is overwritten with errMsg whether or not creation succeeded. Only a null
                // result marks failure.
                Error = errMsg;

                if (inVAT == null)
                {
                    return false;
                }

                // The new ev_Id is kept both as text in IdFk and on the item, which is returned
                // through ReturnObject.
                IdFk = inVAT.ev_Id.ToString();
                in_obj.ID = inVAT.ev_Id;

                ReturnObject = in_obj;

                if (in_obj.DodajPowiazania)
                {
                    //DODANIE POWIĄZAŃ W TĄ STRONE
                    DodajPowiazania(in_obj.PowiazaniaId, IdFk);
                    // Each call points one row's ev_IdDokVAT at the other: with PowiazaniaId 15
                    // and new id 42, row 15 gets 42 and row 42 gets 15. Their results are not
                    // checked, so a failed link leaves its message in Error while Create still
                    // returns true.
                    DodajPowiazania(IdFk, in_obj.PowiazaniaId);
                }

                return true;
            }
            catch (DbEntityValidationException err)
            {
                foreach (var eve in err.EntityValidationErrors)
                {
                    foreach (var ve in eve.ValidationErrors)
                    {
                        // Messages are appended to whatever Error already holds, with no separator
                        // between them.
                        Error += $"Nazwa atrybutu: \"{ve.PropertyName}\", błąd: \"{ve.ErrorMessage}\"";
                    }
                }

                ErrorsLog.AddErrorLog(err);

                return false;

            }
            catch (System.Data.Entity.Core.EntityException err)
            {
                Error = "Błąd zapisu dokumentu do Programu księgowego:\nTreść błędu \n" + err.Message;

                if (err.InnerException != null)
                {
                    // Only the first inner exception is reported here. The general catch below
                    // goes one level deeper.
                    ErrorSource = "#1: " + err.InnerException.Message;
                    ErrorSource += "\n" + err.InnerException.Source;
                }

                ErrorsLog.AddErrorLog(err);

                return false;
            }
            catch (Exception err)
            {
                ErrorsLog.AddErrorLog(err);
                Error = "Błąd dodawania dokumentu do Programu księgowego:\nTreść błędu \n" + err.Message;

                if (err.InnerException != null)
                {
                    ErrorSource = "\n#1: " + err.InnerException.Message;
                    ErrorSource += "\n\n" + err.InnerException.Source;

                    if (err.InnerException.InnerException != null)
                    {
                        ErrorSource += "\n#2: " + err.InnerException.InnerException.Message;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Metoda dodaje treść powiązanie dokumentu. 
        /// </summary>
        /// <param name="id"></param>
        /// <param name="id_pow"></param>
        /// <returns></returns>
        public bool DodajPowiazania(string id, string id_pow)
        {
            try
            {
                // A non-numeric id throws FormatException, which is caught below. Convert.ToInt32
                // turns a null string into 0.
                int _id = Convert.ToInt32(id);

                // The context is disposed when the block ends, after SaveChanges has written the
                // change.
                using (RewizorGtDemoEntities entity = InsertExt.InitEntities(ProgramFK))
                {
                    vat__EwidVAT row = entity.vat__EwidVAT.FirstOrDefault(q => q.ev_Id == _id) ?? throw new Exception(MainLang.RegisterVatNoFound + id.ToString());
                    row.ev_IdDokVAT = Convert.ToInt32(id_pow);
                    entity.SaveChanges();
                }

                return true;
            }
            catch (Exception err)
            {
                ErrorsLog.AddErrorLog(err);
                Error = err.Message;
                return false;
            }
        }
    }
}
