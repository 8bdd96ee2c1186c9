/*
 * Maps one row of the tw__Towar table to an object through NHibernate mapping attributes, one
 * property per column, with each column name given beside it. The class holds no logic. NHibernate
 * builds the mapping from the attributes, fills the properties when it loads a row and reads them
 * when it saves one. Nullable property types mark the columns that may hold NULL, while the plain
 * Int32, Boolean and Decimal properties need a value in every loaded row. The last two members
 * link rows of the same table to each other through the tw_Id column.
 */
using NHibernate.Mapping.Attributes;
using System;
using System.Collections.Generic;

namespace Fk.Insert.DB.Entities
{
    /// <summary>
    /// No Lazy setting is given, so NHibernate's default lazy loading applies and may hand out
    /// proxy subclasses; every member is virtual so those proxies can override it.
    /// </summary>
    [Class(NameType=typeof(TwTowar),Table="tw__Towar")]
    public class TwTowar
    {
        /// <summary>
        /// No generator attribute is declared, so NHibernate treats the identifier as assigned: the
        /// caller must set Id before saving, and two objects with the same Id map to the same row.
        /// </summary>
        [Id(Name = "Id", Column = "tw_Id")]
        public virtual Int32 Id { get; set; }
        [Property(Name = "Zablokowany", Column = "tw_Zablokowany")]
        public virtual Boolean Zablokowany { get; set; }
        [Property(Name = "Rodzaj", Column = "tw_Rodzaj")]
        public virtual Int32 Rodzaj { get; set; }
        [Property(Name = "Symbol", Column = "tw_Symbol")]
        public virtual String Symbol { get; set; }
        [Property(Name = "Nazwa", Column = "tw_Nazwa")]
        public virtual String Nazwa { get; set; }
        [Property(Name = "Opis", Column = "tw_Opis")]
        public virtual String Opis { get; set; }
        [Property(Name = "IdVatSp", Column = "tw_IdVatSp")]
        public virtual Int32 ? IdVatSp { get; set; }
        [Property(Name = "IdVatZak", Column = "tw_IdVatZak")]
        public virtual Int32 ? IdVatZak { get; set; }
        [Property(Name = "JakPrzySp", Column = "tw_JakPrzySp")]
        public virtual Boolean JakPrzySp { get; set; }
        [Property(Name = "JednMiary", Column = "tw_JednMiary")]
        public virtual String JednMiary { get; set; }
        [Property(Name = "Pkwiu", Column = "tw_PKWiU")]
        public virtual String Pkwiu { get; set; }
        [Property(Name = "Sww", Column = "tw_SWW")]
        public virtual String Sww { get; set; }
        [Property(Name = "IdRabat", Column = "tw_IdRabat")]
        public virtual Int32 ? IdRabat { get; set; }
        [Property(Name = "IdOpakowanie", Column = "tw_IdOpakowanie")]
        public virtual Int32 ? IdOpakowanie { get; set; }
        [Property(Name = "PrzezWartosc", Column = "tw_PrzezWartosc")]
        public virtual Boolean PrzezWartosc { get; set; }
        [Property(Name = "IdPodstDostawca", Column = "tw_IdPodstDostawca")]
        public virtual Int32 ? IdPodstDostawca { get; set; }
        [Property(Name = "DostSymbol", Column = "tw_DostSymbol")]
        public virtual String DostSymbol { get; set; }
        [Property(Name = "CzasDostawy", Column = "tw_CzasDostawy")]
        public virtual Int32 ? CzasDostawy { get; set; }
        [Property(Name = "UrzNazwa", Column = "tw_UrzNazwa")]
        public virtual String UrzNazwa { get; set; }
        [Property(Name = "Plu", Column = "tw_PLU")]
        public virtual Int32 ? Plu { get; set; }
        [Property(Name = "PodstKodKresk", Column = "tw_PodstKodKresk")]
        public virtual String PodstKodKresk { get; set; }
        [Property(Name = "IdTypKodu", Column = "tw_IdTypKodu")]
        public virtual Int32 ? IdTypKodu { get; set; }
        [Property(Name = "CenaOtwarta", Column = "tw_CenaOtwarta")]
        public virtual Boolean CenaOtwarta { get; set; }
        [Property(Name = "WagaEtykiet", Column = "tw_WagaEtykiet")]
        public virtual Boolean ? WagaEtykiet { get; set; }
        [Property(Name = "KontrolaTw", Column = "tw_KontrolaTW")]
        public virtual Boolean KontrolaTw { get; set; }
        [Property(Name = "StanMin", Column = "tw_StanMin")]
        public virtual Decimal ? StanMin { get; set; }
        [Property(Name = "JednStanMin", Column = "tw_JednStanMin")]
        public virtual String JednStanMin { get; set; }
        [Property(Name = "DniWaznosc", Column = "tw_DniWaznosc")]
        public virtual Int32 ? DniWaznosc { get; set; }
        [Property(Name = "IdGrupa", Column = "tw_IdGrupa")]
        public virtual Int32 ? IdGrupa { get; set; }
        [Property(Name = "Www", Column = "tw_WWW")]
        public virtual String Www { get; set; }
        [Property(Name = "SklepInternet", Column = "tw_SklepInternet")]
        public virtual Boolean SklepInternet { get; set; }
        [Property(Name = "Pole1", Column = "tw_Pole1")]
        public virtual String Pole1 { get; set; }
        [Property(Name = "Pole2", Column = "tw_Pole2")]
        public virtual String Pole2 { get; set; }
        [Property(Name = "Pole3", Column = "tw_Pole3")]
        public virtual String Pole3 { get; set; }
        [Property(Name = "Pole4", Column = "tw_Pole4")]
        public virtual String Pole4 { get; set; }
        [Property(Name = "Pole5", Column = "tw_Pole5")]
        public virtual String Pole5 { get; set; }
        [Property(Name = "Pole6", Column = "tw_Pole6")]
        public virtual String Pole6 { get; set; }
        [Property(Name = "Pole7", Column = "tw_Pole7")]
        public virtual String Pole7 { get; set; }
        [Property(Name = "Pole8", Column = "tw_Pole8")]
        public virtual String Pole8 { get; set; }
        [Property(Name = "Uwagi", Column = "tw_Uwagi")]
        public virtual String Uwagi { get; set; }
        [Property(Name = "Logo", Column = "tw_Logo")]
        public virtual byte [] Logo { get; set; }
        [Property(Name = "Usuniety", Column = "tw_Usuniety")]
        public virtual Boolean Usuniety { get; set; }
        [Property(Name = "Objetosc", Column = "tw_Objetosc")]
        public virtual Decimal ? Objetosc { get; set; }
        [Property(Name = "Masa", Column = "tw_Masa")]
        public virtual Decimal ? Masa { get; set; }
        [Property(Name = "Charakter", Column = "tw_Charakter")]
        public virtual String Charakter { get; set; }
        
        /// <summary>
        /// Inverse means changes to this collection do not write the key column, so adding or
        /// removing items leaves tw_Id alone. Cascade All makes saves, updates and deletes of this
        /// row reach every item in the collection. The key here is tw_Id, the same column that Id
        /// maps.
        /// </summary>
        [Bag(Name = "TowarRelacje", Table = "tw__Towar", Inverse = true, Cascade = "All")]
        [Key(Column = "tw_Id")]
        [OneToMany(ClassType = typeof(TwTowar))]
        public virtual ICollection<TwTowar> TowarRelacje { get; set; }
        /// <summary>
        /// Insert and Update are false, so this reference is only read. NHibernate loads the
        /// TwTowar whose Id equals this row's tw_Id, and the column itself is written only through
        /// the Id property.
        /// </summary>
        [ManyToOne(Column = "tw_Id", Name = "ParentTowar", ClassType = typeof(TwTowar), Insert = false, Update = false)]
        public virtual TwTowar ParentTowar { get; set; }
    }
}
