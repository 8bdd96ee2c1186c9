/*
 * NHibernate entity for a template in ZeusSzablonyWiadomosci with a TypSzablonu, text, name and
 * subject, plus two lists of KlientPlatnik rows that point at it through separate key columns,
 * SzablonEmailEd and SzablonSmsId.
 */
using Common.Enums;
using NHibernate.Mapping;
using NHibernate.Mapping.Attributes;
using System.Collections.Generic;

namespace Meltalix.DB.Model
{
    [Class(Table = "ZeusSzablonyWiadomosci")]
    public class ZeusSzablonWiadomosci : EntityCore
    {
        /// <summary>
        /// Both lists start empty so a new template can be added to without null checks; NHibernate
        /// sets its own collections when loading.
        /// </summary>
        public ZeusSzablonWiadomosci()
        {
            SzablonyEmailKlientow = new List<KlientPlatnik>();
            SzablonySmsKlientow = new List<KlientPlatnik>();
        }
        [Property(NotNull = true)]
        public virtual TypSzablonu TypSzablonu { get; set; }

        /// <summary>
        /// Loaded with the template and fetched by subselect, so the lists of many templates loaded
        /// together come from one extra query; cascade none means KlientPlatnik rows are saved
        /// separately.
        /// </summary>
        [Bag(0, Cascade = "none", Lazy = CollectionLazy.False, Fetch = CollectionFetchMode.Subselect)]
        [OneToMany(2, ClassType = typeof(KlientPlatnik))]
        [Key(1, Column = "SzablonEmailEd", ForeignKey = "FK_SzablonEmail_KlientPlatnik")]
        public virtual IList<KlientPlatnik> SzablonyEmailKlientow { get; set; }

        [Bag(0, Cascade = "none", Lazy = CollectionLazy.False, Fetch = CollectionFetchMode.Subselect)]
        [OneToMany(2, ClassType = typeof(KlientPlatnik))]
        [Key(1, Column = "SzablonSmsId", ForeignKey = "FK_SzablonSMS_KlientPlatnik")]
        public virtual IList<KlientPlatnik> SzablonySmsKlientow { get; set; }

        [Property(Length = 1000, NotNull = true)]
        public virtual string Tresc { get; set; } = string.Empty;
        [Property(Length = 100)]
        public virtual string Nazwa { get; set; } = string.Empty;
        [Property(Length = 100)]
        public virtual string Temat { get; set; } = string.Empty;
        /// <summary>
        /// New templates default to GlownySzablon true.
        /// </summary>
        [Property]
        public virtual bool GlownySzablon { get; set; } = true;
    }
}
