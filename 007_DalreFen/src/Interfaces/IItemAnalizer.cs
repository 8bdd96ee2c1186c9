/*
 * What each field analyser receives from its ItemAnalizer: the dictionary service and the shared
 * FvatPatterns list.
 */
using Common.Functions.Crypt;
using DalreFen.ApiItems;
using DalreFen.ExtApi;
using System.Collections.Generic;

namespace DalreFen.Interfaces
{
    public interface IItemAnalizer
    {
        SlownikApi SlownikService { get; }
        List<WzorzecNrFvat> FvatPatterns { get; set; }
    }
}
