/*
 * Runs printouts by id, by report file or for a declaration, and returns the location of the
 * output file. Caller values arrive as WydrukVar entries and are mapped by name to DynamicVariable
 * objects. Print and PrintRvat filter on a single record id. Outcomes are reported three ways:
 * Print sets Error or FileName on the base class, PrintPrac returns an ok flag with a path or
 * message, and DoPrint and PrintRvat return a WydrukFkResult or throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CDNBase;
using Meltalix.Data.Items;
using Priteno.Common.Logic.Wydruki;
using Meltalix.Data.Interfaces;
using Priteno.Common.Logic.DynamicParametersLanguage;
using OP_KASBOLib;
using System.IO;
using Meltalix.Data;
using CDNDeklaracje;
using System.Data.Common;
using Priteno.Common.Logic;

namespace Fk.Priteno
{
    /// <summary>
    /// Exports Priteno printouts to PDF files.
    /// </summary>
    public class PritenoWydruki : WydrukCore, IWydruk
    {
        /// <summary>
        /// Casts the base class's Program on every access, so that program must be a PritenoClass.
        /// </summary>
        private PritenoClass Priteno
        {
            get
            {
                return (PritenoClass)Program;
            }
        }

        public PritenoWydruki(IProgramFKClass program):base(program)
        {
        }

        /// <summary>
        /// Writes to dest_path under nazwa followed by today's date as ddMMyyyy. An existing file
        /// of that name is deleted first, so a second run on the same day replaces it. The document
        /// id goes both into a TrN_TrNID filter and into an Integer variable named Identyfikator.
        /// </summary>
        public bool Print(string id_dok, string wydruk_id, string dest_path, string nazwa, string filterName)
        {
            Wydruk wr = new Wydruk(true, Convert.ToInt32(wydruk_id));
            FileInfo f = new FileInfo(Path.Combine(dest_path, $"{nazwa}_{DateTime.Now:ddMMyyyy}.pdf"));
            string mess = string.Empty;

            wr.FiltrAplikacji = "TrN_TrNID = " + id_dok;

            if (f.Exists)
            {
                f.Delete();
            }

            var pars = new Dictionary<string, DynamicVariable>()
            {
                { "Identyfikator", new DynamicVariable("Identyfikator", id_dok, DynamicVariableValueType.Integer) }
            };

            // On failure, Priteno's message is stored in Error after a fixed prefix, and FileName
            // is left unchanged.
            if (!Priteno.WykonajWydruk(wr, f.FullName, pars, ref mess))
            {
                Error = "Błąd\n" + mess;
                return false;
            }

            FileName = f.FullName;

            return true;
        }

        /// <summary>
        /// Exports to a uniquely named PDF in the temp folder. Variables typed neither String nor
        /// Numeric keep DynamicVariable's default value type.
        /// </summary>
        public WydrukResult PrintPrac(string wydruk_id, Dictionary<string, WydrukVar> vars, IList<object>? zaznaczenia = null)
        {
            Dictionary<string, DynamicVariable> map = new Dictionary<string, DynamicVariable>();
            foreach (var item in vars)
            {
                var para = new DynamicVariable
                {
                    Name = item.Key,
                    Value = item.Value.Value,
                };

                switch(item.Value.VarType)
                {
                    case Common.Enums.VarType.String:
                        para.ValueType = DynamicVariableValueType.String;
                        break;
                    case Common.Enums.VarType.Numeric:
                        para.ValueType = DynamicVariableValueType.Integer;
                        break;
                    default:
                        break;
                }

                map.Add(item.Key, para);
            }

            WydrukResult result = new WydrukResult();
            var report = new Wydruk(true, Convert.ToInt32(wydruk_id));
            string path = Path.Combine(Path.GetTempPath(), $"wydr_{Guid.NewGuid()}.pdf");
            try
            {
                // Report-generator printouts are set to generate without prompting before the
                // export.
                if(report.Typ == TypWydruku.twGeneratorRaportow)
                {
                    report.TypOkna = WydrukTypOkna.twoGenerujBezZapytania;
                    report.GenRapReportType = 1;
                }

                report.Zaznaczenia = zaznaczenia;
                report.EksportujDoPliku(UrzadzenieWydrukuFormatEksportu.weofPDF, path, map);

                // The run counts as a success when the main PDF exists or when sub-printout files
                // were exported. Message then holds the PDF path or, failing that, the
                // sub-printout paths joined with #.
                if (report.WyeksportowanePlikiWynikowePodwydrukow.Count == 0 && !File.Exists(path))
                {
                    throw new Exception("Brak plików wynikowych");
                }

                result.Ok = true;
                result.Message = File.Exists(path)?path:string.Join("#", report.WyeksportowanePlikiWynikowePodwydrukow);
            }
            catch (Exception ex)
            {
                result.Ok = false;
                result.Message = ex.Message;
            }

            return result;
        }
        /// <summary>
        /// Returns a failed result when the printout cannot be created, but throws with Priteno's
        /// message when execution fails.
        /// </summary>
        public WydrukFkResult DoPrint(string report_file, string nazwa, string filtrApp, Dictionary<string, WydrukVar> vars)
        {
            Wydruk? wydruk = Priteno.CreateWydruk(report_file);

            if (wydruk == null)
            {
                return new WydrukFkResult(false);
            }

            // Builds the same name-to-variable map as PrintPrac.
            Dictionary<string, DynamicVariable> map = new Dictionary<string, DynamicVariable>();
            foreach (var item in vars)
            {
                var para = new DynamicVariable
                {
                    Name = item.Key,
                    Value = item.Value.Value,
                };

                switch (item.Value.VarType)
                {
                    case Common.Enums.VarType.String:
                        para.ValueType = DynamicVariableValueType.String;
                        break;
                    case Common.Enums.VarType.Numeric:
                        para.ValueType = DynamicVariableValueType.Integer;
                        break;
                    default:
                        break;
                }

                map.Add(item.Key, para);
            }

            // The filter is set before start data and then complete data are loaded, and only
            // after that is the printout run under nazwa.
            wydruk.FiltrAplikacji = filtrApp;

            wydruk.LadujDaneStartowe();
            wydruk.LadujDaneKompletne(true);
            string mess = string.Empty;

            if(Priteno.WykonajWydruk(wydruk, nazwa, map, out var file, ref mess))
            {
                return new WydrukFkResult(true)
                {
                    FileName = file
                };
            }
            else
            {
                throw new Exception(mess);
            }
        }

        /// <summary>
        /// Takes the printout id from GetIdWydruk, filters on the declaration header id, and runs
        /// the printout under the name Dokument with no variables. A type or version that
        /// GetIdWydruk does not list yields id 0, which is passed to Wydruk unchanged.
        /// </summary>
        public WydrukFkResult PrintRvat(TypDeklarEnum t, int wersja, int id)
        {
            int idWydr = PritenoFunctions.GetIdWydruk(t, wersja);
            var report = new Wydruk(true, idWydr);
            string filter = $"DkN_DkNId = {id}";
            report.FiltrAplikacji = filter;

            string mess = string.Empty;
            if (Priteno.WykonajWydruk(report, "Dokument", null, out var file, ref mess))
            {
                return new WydrukFkResult(true)
                {
                    FileName = file
                };
            }
            else
            {
                throw new Exception(mess);
            }
        }

        /// <summary>
        /// The explicit interface members forward to the base class's Error, FileName and Program,
        /// so both views share the same values.
        /// </summary>
        string IWydruk.Error 
        {
            get => Error;
            set => Error = value;
        }

        string IWydruk.FileName 
        {
            get => FileName;
            set => FileName = value;
        }

        IProgramFKClass IWydruk.Program 
        {
            get => Program;
            set => Program = value;
        }
    }
}
