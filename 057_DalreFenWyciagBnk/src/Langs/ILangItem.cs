/*
 * Per-language data, exposing a list of date patterns.
 */
using System.Collections.Generic;

namespace DalreFen.WyciagBnk.Langs
{
    public interface ILangItem
    {
        List<string> DatePatterns { get; }
    }
}
