using Meltalix.Data.Interfaces;
using Meltalix.Data.ProgramFkItems;
using System.Collections.Generic;

namespace Common.Migrations.JPK_FA
{
    /// <summary>
    /// One version of the JPK_FA file: LoadFile says whether the file is of this version.
    /// </summary>
    public interface IJpkFAConverter
    {
        IProgramFKClass ProgramFK { get; set; }
        bool LoadFile(string file);
        List<RejestrVatItem> ToRejestr();
    }
}
