/*
 * Imports an EPP text file, read as code page 1250, into VAT register entries. Load splits the
 * lines into sections that start at each [NAGLOWEK] marker and checks the [INFO] block. It then
 * builds contractor and JPK marker lookups from their sections and calls ToRejestr. ToRejestr
 * reads each section header as one CSV record and keeps only invoice codes. It adds contractors,
 * positions and JPK codes, then appends each entry to the inherited rejestry list.
 */
using CsvHelper;
using CsvHelper.Configuration;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;
using Common.Enums;
using Common.Functions;
using Common.Migrations.Classes;
using Common.Migrations.Helpers;
using Common.Migrations.Insert;
using Common.Migrations.Interfaces;
using Common.UI;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace Common.Migrations.RvatConverters.Insert2Priteno {
	public class RvatInsertMain : MainRejestrVatConverterCore, IRejestrVatMigration {
		/// <summary>
		/// Starts empty so the lookup in ToRejestr still runs when the file has no KONTRAHENCI
		/// section.
		/// </summary>
		private List<KontrahentItem> kontrahenci;
		/// <summary>
		/// Keyed by document code and number joined by a space; stays null when the file has no JPK
		/// marker section.
		/// </summary>
		private Dictionary<string, List<string>> jpkEpps;
		/// <summary>
		/// ToRejestr iterates these, so it must run only after Load has filled them.
		/// </summary>
		private List<EppFileContent> rows;


		public RvatInsertMain(IProgramFKClass program, IContextApp context) : base(program, context) {
			kontrahenci = new List<KontrahentItem>();
		}

		public void Load(string file) {
			string[] lines;
			lines = Helper.GetFileLines(file,1250);
			var v = "[NAGLOWEK]";
			var rows = new List<string[]>();
			var head = false;
			var list = new List<string>();
			var x = 0;
			string txt = string.Empty;
			bool isInfo = false;

			// Lines before the first header are dropped, empty lines are skipped, and each later
			// header closes the previous section.
			foreach(var line in lines) {
				if(line.ToUpper().IndexOf("[INFO]") > -1) {
					isInfo = true;
				}

				if(line.IndexOf(v) > -1) {
					isInfo = false;

					if(!head) {
						AddToList(list, line);
						head = true;
					} else {
						rows.Add(list.ToArray());
						list = new List<string>();
						AddToList(list, line);
					}
				} else if(head) {
					AddToList(list, line);
				}

				x++;
				// The last section has no header after it, so it is flushed once the final line
				// has been counted.
				if(x == lines.Length && list.Count > 0) {
					rows.Add(list.ToArray());
				}

				// INFO lines are joined with no separator until the next header, e.g. "a,0," and
				// "b" give "a,0,b".
				if(isInfo && !string.IsNullOrEmpty(line) && line != "[INFO]") {
					txt += line;
				}
			}

			var files = txt.Split(',');
			try {
				// At least three comma-separated INFO fields are needed and the second must be 0;
				// otherwise an error box is shown and nothing is converted.
				if(files.Length < 3) {
					throw new Exception(Meltalix.Lang.MainLang.error_file_epp);
				}
				if(files[1] != "0") {
					throw new Exception(Meltalix.Lang.MainLang.error_file_epp_export);
				}
			} catch(Exception ex) {
				CommonDialogs.MessageBoxError(ex.Message);
				return;
			}
			
			this.rows = new List<EppFileContent>();
			foreach(var r in rows) {
				this.rows.Add(ArrayToDictionary(r));
			}
			var eppKontrahent = this.rows.FirstOrDefault(q => q.Naglowek == "\"KONTRAHENCI\"");
			if(eppKontrahent != null) {
				var kconv = new KontrahentEppConverter(eppKontrahent.Zawartosc);
				kconv.Convert();
				kontrahenci = kconv.Kontrahenci;
			}

			var jpkEpp = this.rows.FirstOrDefault(q => q.Naglowek == "\"DOKUMENTYZNACZNIKIJPKVAT\"");
			if(jpkEpp != null) {
				var jpkconv = new JpkEppConverter(jpkEpp.Zawartosc);
				jpkconv.Convert();
				jpkEpps = jpkconv.JpkList;
			}
			ToRejestr();
		}

		private void AddToList(List<string> list, string v) {
			if(!string.IsNullOrEmpty(v)) {
				list.Add(v);
			}
		}

		/// <summary>
		/// Lines after [NAGLOWEK] are joined into Naglowek with no separator, lines after
		/// [ZAWARTOSC] become content rows, and anything before either marker is ignored.
		/// </summary>
		private EppFileContent ArrayToDictionary(string[] a) {
			var ret = new EppFileContent();
			var type = -1;
			foreach(var line in a) {
				if(line.IndexOf("[NAGLOWEK]") > -1) {
					type = 0;
				} else if(line.IndexOf("[ZAWARTOSC]") > -1) {
					type = 1;
				} else if(type == 0) {
					ret.Naglowek += line;
				} else if(type == 1) {
					ret.AddZawartosc (line);
				}
			}
			return ret;
		}

		public void ToRejestr() {
			string[] sprzedaz = new string[] { "FZ", "FR", "KFZ" };
			string[] zakup = new string[] { "FS", "KFS" };
			var conf = new CsvConfiguration(CultureInfo.InvariantCulture) { Delimiter = ",", Quote = '"', HasHeaderRecord = false };

			foreach (var r in rows)
			{
				using (TextReader tr = new StringReader(r.Naglowek))
				{
					var cv = new CsvReader(tr, conf);
					int type = -1;
					cv.Read();
					var kod_dok = cv.GetField<string>(0).ToUpper();
					// FZ, FR and KFZ go to the purchase register and FS, KFS to sales; any other
					// code, such as the contractor section, is skipped.
					if (sprzedaz.Count(q => q == kod_dok) > 0)
					{
						type = 0;
					}
					else if(zakup.Count(q => q == kod_dok) > 0)
					{
						type = 1;
					}
					else
					{
						continue;
					}
				
					var rejh = new RejestrVatItem
					{
						NumerDokumentu = cv.GetField<string>(6),
						KorektaNumer =  cv.GetField<string>(7)
					};

					// A non-empty field 7 is the corrected document's number and marks a
					// correction.
					if(!string.IsNullOrEmpty(rejh.KorektaNumer))
					{
						rejh.Korekta = true;
					}

					if (type == 0)
					{
						rejh.TypRejestru = TypRejestru.Zakup;
					}
					else
					{
						rejh.TypRejestru = TypRejestru.Sprzedaz;
					}

					var kod_knt = cv.GetField<string>(11);
					// With no Akronim match on field 11, the item's own Kontrahent is kept.
					var kontrahent = kontrahenci.FirstOrDefault(a => a.Akronim == kod_knt);
					if(kontrahent != null)
					{
						rejh.Kontrahent = kontrahent;
					}

					rejh.DataZaplaty = InsertTools.StringToDatetime(cv.GetField<string>(21));
					rejh.FormaPlatnosci = cv.GetField<string>(33);

					foreach (string line in r.Zawartosc)
					{
						var pozr = GetPozycja(line, conf);
						if (pozr != null)
						{
							rejh.Pozycje.Add(pozr);
						}
					}

					List<string> lst;
					// E.g. code FS and number 12/A give key "FS 12/A"; listed codes are looked up
					// in order.
					if(jpkEpps != null && jpkEpps.TryGetValue (kod_dok + " " + rejh.NumerDokumentu,out lst)) {
						if(lst != null && lst.Count > 0) {
							var kodyJpk = new List<KodJPKVatItem>();
							foreach(var kod in lst) {
								var jpkk = program.KodyJpkVat.FirstOrDefault(x => x.Kod == kod);
								kodyJpk.Add(jpkk);
							}
							rejh.KodyJpkVat = kodyJpk;
						}
					}
	
					rejestry.Add(rejh);
				}
			}
		}

		/// <summary>
		/// Field 0 is the rate text, 2 the net, 3 the VAT and 4 the rate value.
		/// </summary>
		private PozycjaRejestruItem GetPozycja(string txt, CsvConfiguration conf)
		{
			using (TextReader tr = new StringReader(txt))
			{
				var pozr = new PozycjaRejestruItem(program.NazwyStawekVat);
				var cv = new CsvReader(tr, conf);
				cv.Read();

				var netto = Converters.StringToDecimal(cv.GetField<string>(2));
				var vat = Converters.StringToDecimal(cv.GetField<string>(3));
				var vatText = cv.GetField<string>(0);
				string stawka_vat_priteno = string.Empty;
				switch (vatText)
				{
					case "23":
						stawka_vat_priteno = "23.00";
						break;
					case "8":
						stawka_vat_priteno = "8.00";
						break;
					case "5":
						stawka_vat_priteno = "5.00";
						break;
					case "0":
						stawka_vat_priteno = "0.00";
						break;
					case "nieop.":
						stawka_vat_priteno = "ZW";
						break;
				}

				// Trailing % and spaces are trimmed, so "23.00 %" matches "23.00"; with no match
				// ID 0 goes to Init.
				var stawkavat = program.NazwyStawekVat.FirstOrDefault(a => a.Nazwa.TrimEnd(new char[] { '%', ' ' }) == stawka_vat_priteno);
				var stval = Converters.StringToDecimal(cv.GetField<string>(4));

				pozr.Init(netto, vat, stval, stawkavat != null ?  stawkavat.ID : 0);
				return pozr;
			}
		}
	}
}
