/*
 * Attribute tagging an analyzer or a statement property with the parameter it concerns and an
 * order index, which is 0 when omitted.
 */
using System;

namespace DalreFen.WyciagBnk.Attributes
{
    public class WyciagParamAttribute : Attribute
    {
        public WyciagParamType ParamType { get; set; }
        public int OrderIndex { get; set; }

        public WyciagParamAttribute(WyciagParamType paramType, int orderIndex)
        {
            ParamType = paramType;
            OrderIndex = orderIndex;
        }

        public WyciagParamAttribute(WyciagParamType paramType) : this(paramType, 0)
        {
        }
    }
}
