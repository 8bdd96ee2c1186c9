/*
 * Contract for a VAT register import; MainRejestrVatConverterCore already has matching Error and
 * Rejestry members, leaving Load and ToRejestr to implementers.
 */
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;
using System.Collections.Generic;

namespace Common.Migrations.Interfaces
{
    public interface IRejestrVatMigration
    {
        string Error { get; }
        List<RejestrVatItem> Rejestry { get; }
        void Load(string file);
        void ToRejestr();
    }
}
