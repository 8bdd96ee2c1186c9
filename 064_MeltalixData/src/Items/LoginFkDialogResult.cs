using Meltalix.Data.Interfaces;
using System;

namespace Meltalix.Data.Items
{
    /// <summary>
    /// What a login dialog of an accounting program hands to the module: the logged-in program and the
    /// filters and modes chosen at login. Without filters the dates are the last two weeks and the working
    /// period is the previous month.
    /// </summary>
    public class LoginFkDialogResult
    {
        public IProgramFKClass ProgramFK { get; set; }
        public DateTime DataOd { get; set; } = DateTime.Today.AddDays(-14);
        public DateTime DataDo { get; set; } = DateTime.Today;
        public DateTime OkresRoboczy { get; set; } = DateTime.Today.AddMonths(-1);
        public bool Niezatwierdzone { get; set; }
        public bool TrybPoprawiania { get; set; }
        public bool RozliczenieKB { get; set; }
        public bool ZakupSprzedazZlozona { get; set; }
        public bool EodMode { get; set; }
        public bool DodajSkanyDoFK { get; set; }
        public bool OdwzorowanieKategorii { get; set; }
        public bool FasterInput { get; set; }
        public string TypDokumentu { get; set; } = string.Empty;
    }
}
