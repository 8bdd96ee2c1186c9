/*
 * Base type giving converters the ProgramFK handle they query for VAT rates.
 */
using Meltalix.Data.Interfaces;

namespace Common.Migrations.JPK_FA {
    public class JpkFAConverterCore{
        public IProgramFKClass ProgramFK { get; set; }
    }
}
