using NHibernate.Mapping.Attributes;
using System;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// A user's action recorded in the program's log (what was done, by whom, when).
    /// </summary>
    [Class(Table = "Logs")]
    public class Logs : EntityCore
    {
        [Property]
        public virtual DateTime ExecDate { get; set; }

        [Property(Length = 4000)]
        public virtual string Query { get; set; }

        [Property(Length = 200)]
        public virtual string TableName { get; set; }

        [Property(Length = 100)]
        public virtual string UserLogin { get; set; }
    }
}
