using NHibernate.Mapping.Attributes;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// A person authorised to act for the client (AML).
    /// </summary>
    [Class(Table = "OsobaUpowaznionaAml")]
    public class OsobaUpowaznionaAml : EntityCore
    {
        [ManyToOne(ClassType = typeof(Kontrahenci), Column = "PodmiotId")]
        public virtual Kontrahenci Podmiot { get; set; }

        [Property(Length = 100)]
        public virtual string Imie { get; set; }

        [Property(Length = 100)]
        public virtual string DrugieImie { get; set; }

        [Property(Length = 100)]
        public virtual string Nazwisko { get; set; }

        [Property(Length = 11)]
        public virtual string Pesel { get; set; }

        [Property(Length = 100)]
        public virtual string Obywatelstwo { get; set; }

        [Property(Length = 50)]
        public virtual string RodzDokumentuTozs { get; set; }

        [Property(Length = 50)]
        public virtual string NumerDokumentuTozs { get; set; }
    }
}
