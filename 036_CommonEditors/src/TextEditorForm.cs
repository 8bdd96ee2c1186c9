/*
 * Hosts a rich text editor with as-you-type Polish spell checking and hands its exports to one
 * external save handler. The constructor swaps the control's command factory service for a custom
 * one, which also receives SavePath. Before an export, if a handler is attached, the user picks a
 * category in a dialog, and the handler gets an EventExport carrying the original export args and
 * that category.
 */
using Common.Core.View.Dialogs;
using Common.Editors.Events;
using Common.Editors.Interfaces;
using Common.UI;
using DevExpress.XtraRichEdit;
using DevExpress.XtraSpellChecker;
using Meltalix.Lang;
using System;
using System.Globalization;
using System.IO;
using DialogResult = System.Windows.Forms.DialogResult;

namespace Common.Editors
{
    public partial class TextEditorForm : FormBase, ITextEditorForm
    {
        private event EventHandler OnSaveEvent;

        /// <summary>
        /// Add overwrites any earlier handler, so only the last subscriber is kept; remove clears
        /// the handler whatever delegate is passed.
        /// </summary>
        public event EventHandler SaveEvent
        {
            add { OnSaveEvent = value; }
            remove { OnSaveEvent = null; }
        }

        public string SavePath
        {
            set
            {
                // The path is not kept on the form; it is only forwarded to the factory when one
                // exists.
                if (commandFactory != null)
                {
                    commandFactory.SavePath = value;
                }
            }
        }

        public TextEditorForm()
        {
            InitializeComponent();
            // The existing service is fetched before ReplaceService, so the custom factory wraps
            // the control's own service rather than itself.
            commandFactory = new CustomRichEditCommandFactoryService(richEditControl1, richEditControl1.GetService<DevExpress.XtraRichEdit.Services.IRichEditCommandFactoryService>());
            richEditControl1.ReplaceService<DevExpress.XtraRichEdit.Services.IRichEditCommandFactoryService>(commandFactory);
            LoadDictionares();
            spellChecker1.SpellCheckMode = SpellCheckMode.AsYouType;
        }

        private void LoadDictionares()
        {
            // Clearing first drops any dictionaries set up elsewhere, leaving only the two added
            // here, both resolved from the application's startup folder.
            spellChecker1.Dictionaries.Clear();
            var openOfficeDictionary = new DevExpress.XtraSpellChecker.SpellCheckerOpenOfficeDictionary();
            openOfficeDictionary.DictionaryPath = Path.Combine(System.Windows.Forms.Application.StartupPath, @"Dictionares\pl_PL\pl_PL.dic");
            openOfficeDictionary.GrammarPath = Path.Combine(System.Windows.Forms.Application.StartupPath, @"Dictionares\pl_PL\pl_PL.aff");
            openOfficeDictionary.Culture = new CultureInfo("pl-PL");
            spellChecker1.Dictionaries.Add(openOfficeDictionary);
            LoadCustomDictionary();
        }

        private void LoadCustomDictionary()
        {
            spellChecker1.Dictionaries.Add(new DevExpress.XtraSpellChecker.SpellCheckerCustomDictionary
            {
                AlphabetPath = Path.Combine(System.Windows.Forms.Application.StartupPath, @"Dictionares\PolishAlphabet.txt"),
                DictionaryPath = Path.Combine(System.Windows.Forms.Application.StartupPath, @"Dictionares\customDict.txt"),
                Culture = new CultureInfo("pl-PL")
            });
        }

        public void LoadSzablon(string szablon)
        {
            // A null or empty template name is ignored and the current document stays as it is.
            if (!string.IsNullOrEmpty(szablon))
            {
                richEditControl1.LoadDocumentTemplate(szablon);
            }
        }

        public void LoadTextFile(string file)
        {
            // A missing file shows an info message with the path instead of throwing.
            if (File.Exists(file))
            {
                richEditControl1.LoadDocument(file);
            }
            else
            {
                CommonDialogs.MessageBoxInfo(string.Format(MainLang.NoFile, file));
            }
        }
        private void RichEditControl1_BeforeExport(object sender, BeforeExportEventArgs e)
        {
            // With no handler attached, the export goes ahead without the category dialog.
            if (OnSaveEvent != null)
            {
                var eventargs = new EventExport { EventBase = e };
                var dialog = new KategoriaDocDialog();
                if(dialog.ShowDialog()== DialogResult.OK)
                {
                    eventargs.Kategoria = dialog.Kategoria;
                }
                else
                {
                    // Cancel or any result other than OK falls back to this default category.
                    eventargs.Kategoria = "Inne";
                }
                OnSaveEvent.Invoke(sender, eventargs);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
