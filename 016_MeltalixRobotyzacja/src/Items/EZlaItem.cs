/*
 * Pairs a contractor with the text status shown for it.
 */
using Meltalix.DB.Model;

namespace Meltalix.Robotyzacja.Items;

public class EZlaItem
{
    public Kontrahenci Klient { get; set; } = null!;
    public string Status { get; set; } = "-----";
}
