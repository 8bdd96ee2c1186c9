using System.Collections.Generic;

namespace Common.FK.Items.Interfaces
{
    /// <summary>
    /// The program's own printouts, grouped by name.
    /// </summary>
    public interface IWydrukiManager
    {
        List<WydrukDaneClass> GetWydrukiList(string groupName);
        WydrukDaneClass GetWydrukiById(int id);
    }
}
