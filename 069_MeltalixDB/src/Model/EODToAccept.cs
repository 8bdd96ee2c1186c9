using NHibernate.Mapping.Attributes;
using System;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// A user's acceptance of a document in the document workflow.
    /// </summary>
    [Class(Table = "EODToAccept")]
    public class EODToAccept : EntityCore
    {
        [ManyToOne(ClassType = typeof(DaneFaktury), Column = "DaneFakturyId")]
        public virtual DaneFaktury DaneFaktury { get; set; }

        [ManyToOne(ClassType = typeof(Users), Column = "UzytkownikId")]
        public virtual Users Uzytkownik { get; set; }

        [Property]
        public virtual bool IsAccept { get; set; }

        [Property]
        public virtual bool IsSendMail { get; set; }

        [Property]
        public virtual DateTime? SendMailDate { get; set; }

        [Property(Length = 1000)]
        public virtual string Note { get; set; }
    }
}
