/*
 * Extends the CSV download options with the FK program to import into.
 */
using Common.Core.Interfaces;

namespace Meltalix.Robotyzacja.Options;

public class PobierzEZwolnienia2FKOptions : PobierzEZwolnieniaCsvOptions
{
    public Meltalix.Data.Interfaces.IProgramFKClass Program { get; set; } = null!;
}
