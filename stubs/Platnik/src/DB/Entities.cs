// Stand-in for the tables of ZUS Płatnik's database that the program reads: payers, sets of documents, DRA
// declarations, verification results, Płatnik's users and their locks on payers.
using NHibernate.Mapping.Attributes;
using System;

namespace Platnik.DB.Entities
{
    [Class(Table = "platnik")]
    public class KartotekaPlatnika
    {
        [Id(Name = "ID", Column = "ID", UnsavedValue = "0")]
        [Generator(1, Class = "native")]
        public virtual int ID { get; set; }

        [Property(Length = 100)]
        public virtual string NAZWASKR { get; set; }

        [Property(Length = 10)]
        public virtual string NIP { get; set; }

        [Property(Length = 11)]
        public virtual string PESEL { get; set; }

        [Property]
        public virtual DateTime? DataAktualizacji { get; set; }
    }

    [Class(Table = "zestaw")]
    public class Zestaw
    {
        [Id(Name = "Id", Column = "Id", UnsavedValue = "0")]
        [Generator(1, Class = "native")]
        public virtual int Id { get; set; }

        [Property(Length = 200)]
        public virtual string Nazwa { get; set; }

        [Property]
        public virtual int Numer { get; set; }

        [ManyToOne(ClassType = typeof(KartotekaPlatnika), Column = "PlatnikId")]
        public virtual KartotekaPlatnika Platnik { get; set; }

        [Property]
        public virtual DateTime? DataUtwZest { get; set; }

        [Property]
        public virtual DateTime? DataWys { get; set; }

        [Property(Length = 10)]
        public virtual string Statuszus { get; set; }

        [Property]
        public virtual bool Zweryfikowany { get; set; }
    }

    /// <summary>
    /// Deklaracja DRA: I_1 termin przesyłania, I_2_1 identyfikator deklaracji, I_2_2 okres (MMRRRR).
    /// </summary>
    [Class(Table = "dra")]
    public class Dra
    {
        [Id(Name = "Id", Column = "Id", UnsavedValue = "0")]
        [Generator(1, Class = "native")]
        public virtual int Id { get; set; }

        [ManyToOne(ClassType = typeof(KartotekaPlatnika), Column = "PlatnikId")]
        public virtual KartotekaPlatnika Platnik { get; set; }

        [ManyToOne(ClassType = typeof(Zestaw), Column = "ZestawId")]
        public virtual Zestaw Zestaw { get; set; }

        [Property(Length = 1)]
        public virtual string I1Termindekirap { get; set; }

        [Property(Length = 2)]
        public virtual string I21Iddekls { get; set; }

        [Property(Length = 6)]
        public virtual string I22Okresdekl { get; set; }

        /// <summary>
        /// NIP płatnika z bloku II deklaracji.
        /// </summary>
        [Property(Length = 10)]
        public virtual string Nip { get; set; }
    }

    [Class(Table = "weryfikacja")]
    public class WynikWeryfikacji
    {
        [Id(Name = "Id", Column = "Id", UnsavedValue = "0")]
        [Generator(1, Class = "native")]
        public virtual int Id { get; set; }

        [ManyToOne(ClassType = typeof(Zestaw), Column = "ZestawId")]
        public virtual Zestaw Zestaw { get; set; }

        [Property]
        public virtual int Kod { get; set; }
    }

    [Class(Table = "uzytkownik")]
    public class Uzytkownik
    {
        [Id(Name = "ID", Column = "ID", UnsavedValue = "0")]
        [Generator(1, Class = "native")]
        public virtual int ID { get; set; }

        [Property(Length = 50)]
        public virtual string Login { get; set; }

        [Property(Length = 100)]
        public virtual string Haslo { get; set; }
    }

    [Class(Table = "blokada")]
    public class Blokada
    {
        [Id(Name = "Id", Column = "Id", UnsavedValue = "0")]
        [Generator(1, Class = "native")]
        public virtual int Id { get; set; }

        [ManyToOne(ClassType = typeof(KartotekaPlatnika), Column = "PlatnikId")]
        public virtual KartotekaPlatnika Platnik { get; set; }

        [ManyToOne(ClassType = typeof(Uzytkownik), Column = "UzytkownikId")]
        public virtual Uzytkownik Uzytkownik { get; set; }
    }
}

namespace Platnik.DB.Items
{
    public class PlatnikItem
    {
        public int PlatnikId { get; set; }
        public string NazwaSkr { get; set; }
        public string NIP { get; set; }
        public string PESEL { get; set; }
    }
}
