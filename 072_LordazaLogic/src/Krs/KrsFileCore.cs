/*
 * Base class for KRS documents. The constructor opens the embedded .docx template for the entity
 * type. Init stores the shared entity data and builds the output file name. Generate lets a
 * subclass fill the variable dictionary in InitParams, then MakeFile creates the destination
 * folder and renders the template through KrsFileMaker. Init must run before Generate, because
 * MakeFile relies on podmiotDane, outputFile and DestDir set there.
 */
using BIRService.Models;
using Common.ApiServices;
using Common.ApiServices.CrbrItems;
using Common.Functions;
using Lordaza.Schema.Core;
using Lordaza.Schema.Utils;
using Meltalix.Business;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Lordaza.Logic.Krs
{
    public class KrsFileCore : IKrsDokument
    {
        private ExportType exportType;
        protected TypJednostkiKrs typ;
        protected DanePodmiotu podmiotDane;
        protected List<PkdItem> pkd;
        /// <summary>
        /// CRBR owner data; its company list may be null, which the helpers below check.
        /// </summary>
        protected CrbrRoot crbrRoot;

        public DateTime DataUchwal { get; set; }
        public ContextApp Context { get; set; }

        public ISchemaHelper SchemaHelper { get; protected set; }

        public virtual string Nazwa => string.Empty;

        /// <summary>
        /// Opened once in the constructor. It is null when no resource name matches, and MakeFile
        /// passes it to KrsFileMaker unchanged.
        /// </summary>
        public Stream FileStream { get; private set; }

        public string DestDir { get; private set; } = string.Empty;

        public Dictionary<string, object> Vars => new Dictionary<string, object>();

        public string DestFile { get; private set; } = string.Empty;

        protected string outputFile = string.Empty;

        public KrsFileCore(string sourceFile, TypPodmiotu tp)
        {
            FileStream = GetSourceFile(sourceFile, tp);
        }

        private Stream GetSourceFile(string f, TypPodmiotu tp)
        {
            var assembly = Assembly.GetExecutingAssembly();

            var resources = assembly.GetManifestResourceNames();
            // Resource names join folders with dots, so a Spolka template "X.docx" is found by a
            // name ending in Lordaza.Logic.KrsFiles.Spolki.X.docx.
            string end_txt = $"Lordaza.Logic.KrsFiles.{GetDir(tp)}.{f}";

            var itemSourse = resources.FirstOrDefault(q => q.EndsWith(end_txt));

            if (string.IsNullOrEmpty(itemSourse))
            {
                return null;
            }

            return assembly.GetManifestResourceStream(itemSourse);
        }

        private string GetDir(TypPodmiotu tp)
        {
            switch (tp)
            {
                case TypPodmiotu.Spolka:
                    {
                        return "Spolki";
                    }
                case TypPodmiotu.FundacjaStowarzyszenie:
                    {
                        return "FundacjeStowarzyszenia";
                    }
                default:
                    // Any other TypPodmiotu makes the constructor throw, so no document object is
                    // created for it.
                    throw new Exception("Nieobsługiwany typ podmiotu");
            }
        }

        public virtual void Init(
            ISchemaHelper schemaHelper,
            TypJednostkiKrs typ,
            ExportType exportType,
            string destDir,
            DanePodmiotu podmiotDane,
            List<PkdItem> pkd,
            CrbrRoot crbrRoot
            )
        {
            this.SchemaHelper = schemaHelper;
            this.typ = typ;
            this.exportType = exportType;
            this.podmiotDane = podmiotDane;
            this.pkd = pkd;
            this.crbrRoot = crbrRoot;
            this.DestDir = destDir;

            // Nazwa is virtual, so the subclass's name is used here. The name joins Nazwa, the NIP
            // and today's date, followed by an underscore and the current millisecond. Docx gives
            // ".docx"; any other export type gives ".pdf".
            outputFile = $"{Nazwa} {podmiotDane.Nip} {Convert.ToString(Converters.DateToString(DateTime.Now))}_{DateTime.Now.Millisecond}.{(exportType == ExportType.Docx ? "docx" : "pdf")}";
        }

        public string Generate( Dictionary<string, object> daneGl)
        {
            // This is the default KRS date when InitParams leaves it unchanged; its year names the
            // output folder.
            DateTime dataKrs = DateTime.Now;

            // This is the caller's dictionary itself, not a copy, so keys added by InitParams
            // remain in it.
            var vars = daneGl;

            InitParams( vars, ref dataKrs);

            MakeFile(dataKrs, vars);

            // Returns only the file name; the full path is in DestFile.
            return outputFile;
        }


        protected List<string> GetWspolnicyImieNazwiskoList()
        {
            List<string> ri = new List<string>();

            // CRBR data without a list, for example the empty root used after a fetch error,
            // gives an empty list.
            if (crbrRoot.InformacjeOSpolkachIBeneficjentach != null)
            foreach (var info in crbrRoot.InformacjeOSpolkachIBeneficjentach)
            {
                // Collects "first-name last-name" for every beneficiary of every company, in CRBR
                // order.
                foreach (var w in info.ListaBeneficjentow)
                {
                    string imie = w.ImiePierwsze;
                    string nazwisko = w.Nazwisko;
                    ri.Add($"{imie} {nazwisko}");
                }
            }

            return ri;
        }

        protected string GetPodpisy(List<string> wspolnicyImieNaz)
        {
            string tablicaDlaPodpisow = string.Empty;

            for (int i = 0; i < wspolnicyImieNaz.Count; i++)
            {
                string wspolN = $"{i + 1}. {wspolnicyImieNaz[i]}";
                // Pads each row to 120 characters, using spaces up to position 80 and dots after
                // it. For example, "1. A B" (6 characters) gets 75 spaces and then 39 dots. Rows
                // already at 120 characters or longer get nothing.
                for (int j = wspolN.Length; j < 120; j++)
                {
                    wspolN += j > 80 ? "." : " ";
                }
                tablicaDlaPodpisow += $"{wspolN}\n";
            }

            return tablicaDlaPodpisow;
        }

        /// <summary>
        /// Hook for subclasses to add template values and set dataKrs; the base version adds
        /// nothing.
        /// </summary>
        protected virtual void InitParams( Dictionary<string, object> vars, ref DateTime dataKrs)
        {

        }

        protected void MakeFile(DateTime krsData, Dictionary<string, object> vars)
        {
            //dodaj sufiks do pliku wg podmiotu i daty

            var sufix = podmiotDane.Nazwa.TrimNazwaKlienta().Split(' ');

            // vars must contain a "krs" key or the indexer throws. A null value leaves only the
            // first word; otherwise the KRS value is appended after a space.
            var folder = vars["krs"] == null ? sufix[0] : $"{sufix[0]} {vars["krs"]}";

            // For the year 2023 and folder "ABC 123", the path becomes destDir/KRS 2023/ABC 123.
            // Because DestDir is built from its own value, a second call adds another level.
            DestDir = Path.Combine(DestDir, $"KRS {krsData.Year}", $"{folder.Trim()}");

            Directory.CreateDirectory(DestDir);
            DestFile = Path.Combine(DestDir, outputFile);

            var resolver = new KrsFileMaker();
            // watermark is passed as false, so no watermark is drawn.
            resolver.Generate(FileStream,
                    exportType,
                    false,
                    DestFile,
                    vars);
        }
    }
}
