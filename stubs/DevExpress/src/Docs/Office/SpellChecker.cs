// Stand-in for DevExpress.XtraSpellChecker (DevExpress): checks words against OpenOffice (Hunspell) dictionaries,
// read by WeCantSpell.Hunspell, and plain word lists; as-you-type it offers corrections in the context menu of the
// rich text editors inside its parent container.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Menu;
using WeCantSpell.Hunspell;

namespace DevExpress.XtraSpellChecker
{
    public enum SpellCheckMode
    {
        OnDemand,
        AsYouType
    }

    public abstract class SpellCheckerDictionaryBase
    {
        public string DictionaryPath { get; set; }
        public CultureInfo Culture { get; set; } = CultureInfo.CurrentCulture;
        public bool Loaded { get; protected set; }

        public abstract void Load();

        internal abstract bool Contains(string word);

        internal virtual IEnumerable<string> Suggest(string word)
        {
            return Enumerable.Empty<string>();
        }
    }

    public class SpellCheckerOpenOfficeDictionary : SpellCheckerDictionaryBase
    {
        private WordList words;

        /// <summary>The affix (.aff) file that goes with the word (.dic) file.</summary>
        public string GrammarPath { get; set; }

        /// <summary>Reads the dictionary; without its word file nothing is loaded.</summary>
        public override void Load()
        {
            if (string.IsNullOrEmpty(DictionaryPath) || !File.Exists(DictionaryPath))
            {
                return;
            }
            words = string.IsNullOrEmpty(GrammarPath) || !File.Exists(GrammarPath) ? WordList.CreateFromFiles(DictionaryPath) : WordList.CreateFromFiles(DictionaryPath, GrammarPath);
            Loaded = true;
        }

        internal override bool Contains(string word)
        {
            return words != null && words.Check(word);
        }

        internal override IEnumerable<string> Suggest(string word)
        {
            return words?.Suggest(word) ?? Enumerable.Empty<string>();
        }
    }

    /// <summary>A word list, one word a line; AlphabetPath names the letters words are made of.</summary>
    public class SpellCheckerCustomDictionary : SpellCheckerDictionaryBase
    {
        private HashSet<string> words = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        public string AlphabetPath { get; set; }

        public override void Load()
        {
            if (string.IsNullOrEmpty(DictionaryPath) || !File.Exists(DictionaryPath))
            {
                return;
            }
            words = new HashSet<string>(File.ReadAllLines(DictionaryPath).Select(l => l.Trim()).Where(l => l.Length > 0), StringComparer.OrdinalIgnoreCase);
            Loaded = true;
        }

        internal override bool Contains(string word)
        {
            return words.Contains(word);
        }
    }

    public class SpellCheckerDictionaryCollection : Collection<SpellCheckerDictionaryBase>
    {
    }

    public class SpellChecker : Component
    {
        private Control parentContainer;
        private readonly HashSet<RichEditControl> editors = new HashSet<RichEditControl>();

        public SpellChecker()
        {
        }

        public SpellChecker(IContainer container)
        {
            container?.Add(this);
        }

        public SpellCheckerDictionaryCollection Dictionaries { get; } = new SpellCheckerDictionaryCollection();
        public CultureInfo Culture { get; set; } = CultureInfo.CurrentCulture;
        public SpellCheckMode SpellCheckMode { get; set; } = SpellCheckMode.OnDemand;

        /// <summary>The form or panel whose rich text editors are checked as the user types.</summary>
        public Control ParentContainer
        {
            get { return parentContainer; }
            set
            {
                parentContainer = value;
                if (value != null)
                {
                    Attach(value);
                    value.ControlAdded += (sender, e) => Attach(e.Control);
                }
            }
        }

        /// <summary>A word no dictionary knows; dictionaries whose files exist are read on first use.</summary>
        public bool IsMisspelledWord(string word)
        {
            var usable = Dictionaries.Where(d => d.Loaded || (!string.IsNullOrEmpty(d.DictionaryPath) && File.Exists(d.DictionaryPath))).ToList();
            foreach (var dictionary in usable.Where(d => !d.Loaded))
            {
                dictionary.Load();
            }
            return usable.Count > 0 && !usable.Any(d => d.Contains(word));
        }

        private void Attach(Control control)
        {
            if (control is RichEditControl editor && editors.Add(editor))
            {
                editor.PopupMenuShowing += Editor_PopupMenuShowing;
            }
            foreach (Control child in control.Controls)
            {
                Attach(child);
            }
        }

        private void Editor_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (SpellCheckMode != SpellCheckMode.AsYouType)
            {
                return;
            }
            var editor = (RichEditControl)sender;
            string word;
            var range = editor.WordAtCaret(out word);
            if (range == null || !IsMisspelledWord(word))
            {
                return;
            }
            var suggestions = Dictionaries.Where(d => d.Loaded).SelectMany(d => d.Suggest(word)).Distinct().Take(5).ToList();
            if (e.Menu.Items.Count > 0)
            {
                e.Menu.Items[0].BeginGroup = true;
            }
            e.Menu.Items.InsertRange(0, suggestions.Count == 0
                ? new[] { new RichEditMenuItem("(brak podpowiedzi)", null) }
                : suggestions.Select(s => new RichEditMenuItem(s, (o, a) => editor.Document.Replace(range, s))).ToArray());
        }
    }
}
