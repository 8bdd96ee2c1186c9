/*
 * Pairs an integer index with an AnalizeDataType value.
 */
using DalreFen.DaneFaktury;
using System;

namespace DalreFen.Items
{
    public class SortItem
    {
        public int Index { get; set; }
        public AnalizeDataType DataType { get; set; }
    }
}
