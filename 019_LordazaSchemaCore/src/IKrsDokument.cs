/*
 * Contract for a generated KRS document. Init supplies the schema helper, unit type, export
 * format, destination folder, and company, PKD and CRBR data. Generate then turns the main data
 * dictionary into a string.
 */
using BIRService.Models;
using Common.ApiServices.CrbrItems;
using Meltalix.Business;
using System;
using System.Collections.Generic;
using System.IO;

namespace Lordaza.Schema.Core
{
    public interface IKrsDokument
    {
        string Nazwa { get; }
        Stream FileStream { get; }
        string DestDir { get; }
        string DestFile { get; }
        DateTime DataUchwal { get; set; }

        ContextApp Context { get; set; }
        Dictionary<string, object> Vars { get; }

        void Init(ISchemaHelper schemaHelper, TypJednostkiKrs typ, ExportType exportType, string destDir, DanePodmiotu podmiotDane, List<PkdItem> pkd, CrbrRoot daneCrbr);
        string Generate(Dictionary<string, object> daneGl);
    }

    public enum ExportType
    {
        Word, Pdf,
        /// <summary>
        /// Docx is an alias with the same value as Word, so the two compare equal.
        /// </summary>
        Docx = Word
    } 
}
