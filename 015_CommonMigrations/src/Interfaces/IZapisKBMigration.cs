/*
 * The same shape for entry import; MainZapisKBConverterCore has matching Error and ZapisyKB
 * members, leaving Load and ToZapisKB to implementers.
 */
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using System.Collections.Generic;

namespace Common.Migrations.Interfaces
{
    public interface IZapisKBMigration
    {
        string Error { get; }
        List<ZapisKBItem> ZapisyKB { get; }
        void Load(string file);
        void ToZapisKB();
    }
}
