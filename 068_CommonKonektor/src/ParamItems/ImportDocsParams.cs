/*
 * Parameter object passed as the untyped argument of ImportDocs, with settings and invoice list
 * both non-null by default.
 */
using Common.Core.Interfaces;
using Meltalix.Data.Items;
using Meltalix.DB.Model;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Common.Konektor.ParamItems
{
    public class ImportDocsParams : IProgressOption
    {
        public ImportParams ImportParams { get; set; } = new ImportParams();

        /// <summary>
        /// ImportDocs filters this list itself, so it may hold invoices with any flag.
        /// </summary>
        public List<FakturyOnline> Items { get; set; } = new List<FakturyOnline>();
    }
}
