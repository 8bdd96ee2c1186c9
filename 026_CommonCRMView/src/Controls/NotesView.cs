using Common.CRM.View.Dialogs;
using Meltalix.DB.Model;
using Meltalix.Lang;
using NHibernate.Linq;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Common.CRM.View.Controls
{
    /// <summary>
    /// The notes on the client, each with an optional file; added and edited in NotatkaDialog,
    /// which saves them at once.
    /// </summary>
    public class NotesView : BaseView
    {
        private readonly KlientLista<Notatka> notatki;

        public override string ViewName => "Notatki";

        public NotesView()
        {
            var grupa = KlientTabRows.Grupa(this, "Notatki", 0);
            notatki = new KlientLista<Notatka>(this, grupa, true, LoadNotatki,
                notatka => new NotatkaDialog(notatka, Kontrahent) { Context = Context },
                notatka => Langs.CRM.CzyNaPewnoChceszUsunacNotatke,
                "DataUtworzenia", "Data", "Tytul", "Tytuł", "Content", "Notatka", "Utworzyl", "Utworzył/a", "FileName", "Plik")
            {
                PoUsunieciu = UsunPlik
            };
        }

        public override void LoadControl()
        {
            base.LoadControl();
            notatki.Load();
        }

        private List<Notatka> LoadNotatki()
        {
            return Context.DbSession.Query<Notatka>()
                .Where(a => a.Kontrahent.ID == Kontrahent.ID)
                .OrderByDescending(a => a.DataUtworzenia).ToList();
        }

        private static void UsunPlik(Notatka notatka)
        {
            // The note's file is its own copy in the client's notes folder.
            if (!string.IsNullOrEmpty(notatka.FilePath) && File.Exists(notatka.FilePath))
            {
                File.Delete(notatka.FilePath);
            }
        }
    }
}
