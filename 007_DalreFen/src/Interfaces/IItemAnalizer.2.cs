using DalreFen.ApiItems;
using DalreFen.ExtApi;
using System.Collections.Generic;

namespace DalreFen.Interfaces
{
    /// <summary>
    /// Shared state given to each field analyser.
    /// </summary>
    public interface IItemAnalizer
    {
        List<WzorzecNrFvat> FvatPatterns { get; set; }

        SlownikApi SlownikService { get; }
    }
}
