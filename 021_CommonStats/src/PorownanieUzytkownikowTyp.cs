/*
 * Lists three comparison modes with fixed integer values 0, 1 and 2, so cast numbers keep their
 * meaning.
 */
using Common.Functions;
using Meltalix.Business;
using Meltalix.DB;
using Meltalix.DB.Model;
using Common.Stats.Items;
using Common.Stats.Helpers;
using Common.Enums;

namespace Common.Stats
{
    public enum PorownanieUzytkownikowTyp
    {
        Dziennie = 0,
        Miesiecznie = 1,
        Dokumenty = 2
    }
}
