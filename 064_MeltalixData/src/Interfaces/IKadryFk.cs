using Meltalix.Data.Items;
using System.Collections.Generic;

namespace Meltalix.Data.Interfaces
{
    /// <summary>
    /// Payroll side of an FK program: its employees, their absences and the hours of contracts of mandate.
    /// </summary>
    public interface IKadryFk
    {
        IProgramFKClass ProgramFK { get; }

        List<PracownikItem> GetPracownicy(bool aktywni);

        ResultItem AddNieobecnosc(NieobecnoscItem nieobecnosc, bool nadpisz);

        void AddCzasPracyUmowaZlecenie(UmowaZlecenieItem umowa);
    }
}
