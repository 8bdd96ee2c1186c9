/*
 * Base creator that hands the program to CreatorBaseItem and exposes it typed as InsertClass.
 */
using Meltalix.Data;
using Meltalix.Data.Items;
using Meltalix.Data.Interfaces;
using System;
using Common.Enums;

namespace Fk.Insert.Creators
{
    public class InsertBaseCreator : CreatorBaseItem
    {
        public Object ReturnObject { get; protected set; }

        public string IdFk { get; set; }

        protected InsertClass Insert
        {
            get
            {
                // The cast runs on every read and throws InvalidCastException if Program holds
                // another type.
                return (InsertClass)Program;
            }
        }

        public InsertBaseCreator(IProgramFKClass program) : base(program)
        {
            
        }
    }
}
