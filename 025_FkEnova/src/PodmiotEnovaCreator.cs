/*
 * Creates a Soneta contractor from a KontrahentEnovaItem. Inside one transaction it checks that
 * the code is not taken, adds the row, copies name, identifiers and address, commits and saves the
 * session. It stores the new row's ID in ReturnObject. Every failure is caught, its message goes
 * into Error, and the method returns false.
 */
using System;
using Meltalix.Data.Interfaces;
using Fk.Core.Interfaces;
using Meltalix.Data.Items;
using CRMModule = Soneta.CRM.CRMModule;
using Meltalix.Data.DeklItems;
using Fk.Enova.Classes;
using Soneta.Core;
using Soneta.Business;
using Soneta.EwidencjaVat;
using Soneta.Kasa;
using Soneta.Types;

namespace Fk.Enova
{
    public class PodmiotEnovaCreator : EnovaBaseCreator, ICreatorItem
    {
        public PodmiotEnovaCreator(IProgramFKClass program) : base(program)
        {
        }

        public override bool Create(IAddedObject add_object)
        {
            try
            {
                // The exact type is compared, so a subclass of KontrahentEnovaItem is rejected
                // too.
                if (add_object.GetType() != typeof(KontrahentEnovaItem))
                {
                    throw new Exception("Błędny typ danych. Prawidłowy to KontrahentEnovaItem");
                }
                KontrahentEnovaItem k = add_object as KontrahentEnovaItem;

                using (Session s = ((EnovaClass)this.Program).Enova.CreateSession(false, false))
                {

                    CRMModule crm = Soneta.CRM.StaticsCRMModule.GetCRM(s);
                    Soneta.CRM.Kontrahent kontr = new Soneta.CRM.Kontrahent();
                    using (ITransaction t = s.Logout(true))
                    {
                        // The code lookup runs inside the same transaction, before the row is
                        // added, so a duplicate code aborts the whole operation and nothing is
                        // saved.
                        Soneta.CRM.Kontrahent test = crm.Kontrahenci.WgKodu[k.Akronim];
                        if (test != null)
                        {
                            throw new Exception("Kontahent o kodzie " + k.Akronim + " już istnieje.");
                        }


                        crm.Kontrahenci.AddRow(kontr);
                        kontr.Nazwa = k.Nazwa;
                        kontr.EMAIL = k.Email;
                        // An empty NIP is not assigned, which leaves the contractor's default
                        // value.
                        if (!String.IsNullOrEmpty(k.NIP))
                        {
                            kontr.NIP = k.NIP;
                        }
                        kontr.Kod = k.Akronim;
                        kontr.PESEL = k.PESEL;
                        kontr.Adres.KodPocztowyS = k.KodPocztowy;
                        kontr.Adres.Miejscowosc = k.Miejscowosc;
                        kontr.Adres.Ulica = k.Ulica;
                        kontr.Adres.NrDomu = k.NrDomu;
                        kontr.Adres.NrLokalu = k.NrLokalu;
                        kontr.Adres.Gmina = k.Gmina;
                        kontr.Adres.Poczta = k.Poczta;
                        kontr.Adres.Kraj = k.Kraj;
                        kontr.Adres.Powiat = k.Powiat;
                        kontr.Adres.Telefon = k.Telefon;



                        // CommitUI closes the transaction, but the data persists only after s.Save
                        // below; the ID is read after saving.
                        t.CommitUI();
                    }

                    s.Save();
                    this.ReturnObject = kontr.ID;

                }

                return true;

            }
            catch (Exception e)
            {
                Error = e.Message;
                // The inner exception's message is appended on a new line, because the outer
                // message alone may not say what failed.
                if (e.InnerException != null)
                {
                    this.Error = this.Error + "\n" + e.InnerException.Message;
                }
                return false;
            }
        }
    }
}
