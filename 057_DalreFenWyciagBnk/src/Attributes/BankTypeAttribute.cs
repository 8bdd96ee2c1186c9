/*
 * Attribute carrying a list of banks, filled from its params arguments; with no arguments the list
 * is empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DalreFen.WyciagBnk.Attributes
{
    public class BankTypeAttribute: Attribute
    {
        public List<BankEnum> BankTyp { get; set; }= new List<BankEnum>();

        public BankTypeAttribute(params BankEnum[] bankType)
        {
            BankTyp = bankType.ToList();
        }
    }

}
