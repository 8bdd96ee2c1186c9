/*
 * A rich-text editor window for building document templates. Init turns the JSON into a document
 * object, or makes an empty one, and takes its parameter names from it. Those names fill a side
 * list and are also added to the text context menu, and choosing one inserts it at the caret as
 * <<name>>. After LoadSzablonFile, saving overwrites the loaded file. Otherwise a dialog asks for
 * a name and a .docx is written into the template folder. The result is passed back through the
 * public properties before the form closes with OK.
 */
using DevExpress.XtraSpellChecker;
using DevExpress.XtraDialogs;
using Common.UI;
using Common.Editors;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Windows.Forms;
using Common.Enums;

namespace SyraFen.View
{
	public partial class TextEditorForm : DevExpress.XtraBars.Ribbon.RibbonForm
	{
		public RodzajSzablonuDok RodzajSzablonuDok { get; set; }
		public string NazwaSzablonu { get; set; } = string.Empty;
		public string DokumentObjectJson { get; set; } = string.Empty;
		public string SzablonFilePath { get; set; } = string.Empty;
		public string OpisSzablonu { get; set; } = string.Empty;

		public TextEditorForm()
		{
			InitializeComponent();
			// Wraps the control's current command factory service and registers the wrapper in its
			// place, so the control creates its commands through the custom factory.
			commandFactory = new CustomRichEditCommandFactoryService(richEditControl1, richEditControl1.GetService<DevExpress.XtraRichEdit.Services.IRichEditCommandFactoryService>());
			richEditControl1.ReplaceService<DevExpress.XtraRichEdit.Services.IRichEditCommandFactoryService>(commandFactory);
			LoadDictionares();
		}

		public void LoadSzablonFile(string file)
		{
			edit = true;
			richEditControl1.LoadDocument(file);
		}

		/// <summary>
		/// Both the side list and the context menu read this one list.
		/// </summary>
		System.Collections.Generic.List<string> parameters = new System.Collections.Generic.List<string>();
		private string szablonDir = string.Empty;

		public void Init(string dokJson, string szablonDir)
		{
			this.szablonDir = szablonDir;

			if (string.IsNullOrEmpty(dokJson))
			{
				dokument = new Logic.DokumentObject();
			}
			else
			{
				dokument = JsonConvert.DeserializeObject<Logic.DokumentObject>(dokJson);
			}

			// Replaces the whole list, so any names added before Init are lost.
			parameters = Logic.DokumentObject.GetParams(dokument);
			LoadParamsList();
		}

		private void LoadParamsList()
		{
			// Clearing first stops names that are already shown from appearing twice.
			paramsList.Items.Clear();
			paramsList.Items.AddRange(parameters.ToArray());
		}

		private void LoadDictionares()
		{
			// All three files are looked up in a Dictionares folder next to the executable. A file
			// that is missing leaves the dictionary's configured path as it is.
			string cdictPath = Path.Combine(Application.StartupPath, "Dictionares", "customDict.txt");
			string polDictPath = Path.Combine(Application.StartupPath, "Dictionares", "pl_PL.dic");
			string polGrammArrPath = Path.Combine(Application.StartupPath, "Dictionares", "pl_PL.aff");

			if (File.Exists(polDictPath))
			{
				// Slot 0 is cast to SpellCheckerOpenOfficeDictionary below, so it must hold that
				// dictionary type. Slot 1 holds the custom word list.
				spellChecker1.Dictionaries[0].DictionaryPath = polDictPath;
			}

			if (File.Exists(cdictPath))
			{
				spellChecker1.Dictionaries[1].DictionaryPath = cdictPath;
			}

			if (File.Exists(polGrammArrPath))
			{
				((SpellCheckerOpenOfficeDictionary)spellChecker1.Dictionaries[0]).GrammarPath = polGrammArrPath;
			}

			// Only slot 0 is loaded here, after its paths have been set.
			spellChecker1.Dictionaries[0].Load();
		}

		private void RichEditControl1_PopupMenuShowing(object sender, DevExpress.XtraRichEdit.PopupMenuShowingEventArgs e)
		{
			// MenuType is a set of flags, so this tests the Text bit and leaves other menus
			// unchanged.
			if ((e.MenuType & DevExpress.XtraRichEdit.RichEditMenuType.Text) != 0)
			{
				int i = 0;
				foreach (string param in parameters)
				{
					// Only the first added item has BeginGroup set, which separates the parameter
					// names from the built-in entries.
					DevExpress.XtraRichEdit.Menu.RichEditMenuItem menu = new DevExpress.XtraRichEdit.Menu.RichEditMenuItem(param, MyItem_Click)
					{
						BeginGroup = i == 0
					};
					e.Menu.Items.Add(menu);
					i++;
				}
			}
		}

		void MyItem_Click(object sender, EventArgs e)
		{
			DevExpress.XtraRichEdit.Menu.RichEditMenuItem source = (DevExpress.XtraRichEdit.Menu.RichEditMenuItem)sender;
			if (source == null) return;
			InsertParam(source.Caption);
		}

		private void AddParamBtn_Click(object sender, EventArgs e)
		{
			Dialogs.ZmiennaDialog dialog = new Dialogs.ZmiennaDialog(dokument);
			if (dialog.ShowDialog() != DialogResult.OK) return;

			// The new name is added to the end of the list. The side list is rebuilt, and the next
			// context menu picks the name up as well.
			parameters.Add(dialog.ParamName);
			LoadParamsList();
		}

		private void ParamsList_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (paramsList.SelectedItem == null) return;
			InsertParam(paramsList.SelectedItem.ToString());
		}

		private void InsertParam(string p)
		{
			DevExpress.XtraRichEdit.API.Native.DocumentPosition position = richEditControl1.Document.CaretPosition;
			// The insert sits between BeginUpdateDocument and EndUpdateDocument on the subdocument
			// that holds the caret. For example, Kwota becomes <<Kwota>>.
			DevExpress.XtraRichEdit.API.Native.SubDocument undo = position.BeginUpdateDocument();
			undo.InsertText(position, $"<<{p}>>");
			position.EndUpdateDocument(undo);
		}

		private void SaveBtn_Click(object sender, EventArgs e)
		{
			if (String.IsNullOrEmpty(richEditControl1.Text))
			{
				CommonDialogs.MessageBoxInfo("Dokument nie może być pusty");
				return;
			}

			if (edit)
			{
				// Saves back to the loaded file in its own format, and the name, path, description
				// and type properties are left unchanged.
				richEditControl1.SaveDocument();
			}
			else
			{
				Dialogs.SaveDialog dialog = new Dialogs.SaveDialog(szablonDir);
				if (dialog.ShowDialog() != DialogResult.OK) return;

				// For example, the name Umowa gives szablonDir\Umowa.docx.
				string filePath = Path.Combine(szablonDir, dialog.NazwaSzablonu + ".docx");
				richEditControl1.SaveDocument(filePath, DevExpress.XtraRichEdit.DocumentFormat.OpenXml);

				NazwaSzablonu = dialog.NazwaSzablonu;
				SzablonFilePath = filePath;
				OpisSzablonu = dialog.Opis;
				RodzajSzablonuDok = dialog.RodzajSzablonuDok;
			}

			// The document object is serialized in both branches, so DokumentObjectJson also
			// includes any parameters added in the editor.
			DokumentObjectJson = JsonConvert.SerializeObject(dokument);
			// Setting DialogResult closes the form when it is shown modally.
			this.DialogResult = DialogResult.OK;
		}

		public static void Load2() { }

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
