/*
 * A plain object tree for XmlSerializer. Document holds one Header and one Customer, and Customer
 * holds a Person array plus one Address, one Phone and one Email. Each optional DateTime is paired
 * with a bool named after it with a Specified suffix and marked XmlIgnore. XmlSerializer reads
 * that bool to decide whether to write the date and sets it when it reads one. No member has an
 * initializer, so a fresh object has null strings and references and DateTime.MinValue dates.
 */
using System;
using System.Xml.Serialization;

namespace Common.CRM.Items
{
    public class Document
    {
        /// <summary>
        /// A single Header object, not a collection.
        /// </summary>
        public Header Headers { get; set; }

        /// <summary>
        /// A single Customer, so one Document carries exactly one customer's data.
        /// </summary>
        public Customer Customers { get; set; }
    }

    public class Header
    {
        public string Author { get; set; }
        public string OfficeNIP { get; set; }
        public string Notes { get; set; }
    }

    public class Email
    {
        public string Notes { get; set; }

        public string Main { get; set; }

        /// <summary>
        /// The address string itself; Main and Notes are separate strings alongside it.
        /// </summary>
        public string Email1 { get; set; }
    }


    public class Phone
    {

        public string Type { get; set; }

        public string Notes { get; set; }

        public string Main { get; set; }

        public string Number { get; set; }
    }

    public class Address
    {
        public string Type { get; set; }
        public string Notes { get; set; }
        public string Main { get; set; }
        public string Street { get; set; }
        public string Number { get; set; }
        public string Room { get; set; }
        public string City { get; set; }
        public string Zip { get; set; }
        public string Commune { get; set; }
        public string Powiat { get; set; }
        public string Postname { get; set; }
        public string Province { get; set; }
    }

    public class Person
    {

        public string Type { get; set; }

        public string FirstName { get; set; }

        public string MiddleName { get; set; }

        public string LastName { get; set; }

        public string FathersName { get; set; }

        public string MothersName { get; set; }

        public string MaidenName { get; set; }

        public string Nationality { get; set; }

        public string BornPlace { get; set; }

        public string IdType { get; set; }

        public string IdNumber { get; set; }

        public string NIP { get; set; }

        public string PESEL { get; set; }

        public string PlatnikID { get; set; }

        public string BankAccount { get; set; }

        public string PitType { get; set; }

        public string PitUS { get; set; }

        public string ZusType { get; set; }

        public string ZusID { get; set; }

        public string ZusAccount { get; set; }

        /// <summary>
        /// Serialized only when ZusPreferenceEndSpecified is true. If the element is absent on
        /// read, the flag stays false and the date stays DateTime.MinValue.
        /// </summary>
        public System.DateTime ZusPreferenceEnd { get; set; }

        /// <summary>
        /// XmlSerializer pairs this flag with ZusPreferenceEnd through the Specified suffix, so
        /// setting the date alone does not get it written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZusPreferenceEndSpecified { get; set; }

        public string Street { get; set; }

        public string Number { get; set; }

        public string Room { get; set; }

        public string City { get; set; }

        public string Zip { get; set; }

        public string Commune { get; set; }

        public string Powiat { get; set; }

        public string Postname { get; set; }

        public string Province { get; set; }

        public string Notes { get; set; }

        /// <summary>
        /// Kept as a string rather than a bool, so whatever text the XML holds is preserved
        /// unchanged.
        /// </summary>
        public string Active { get; set; }
    }

    public partial class Customer
    {

        /// <summary>
        /// Customer is partial, so other declarations can add members to the same type.
        /// </summary>
        public string Name { get; set; }

        public string NIP { get; set; }

        public string Form { get; set; }

        public string Active { get; set; }

        public string ShortName { get; set; }

        public string ZusName { get; set; }

        public string PritenoName { get; set; }

        public string PlatnikName { get; set; }

        public string REGON { get; set; }

        public string PESEL { get; set; }

        public string RecorderName { get; set; }

        public string RecorderRegistry { get; set; }

        /// <summary>
        /// Follows the same pairing as ZusPreferenceEnd: written only while RecorderDateSpecified
        /// is true.
        /// </summary>
        public System.DateTime RecorderDate { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RecorderDateSpecified { get; set; }

        public string RecorderNumber { get; set; }

        public string MainPKD { get; set; }

        public string OtherPKD { get; set; }

        public string BankAccount { get; set; }

        public string PitType { get; set; }

        public string PitUS { get; set; }

        public string VatType { get; set; }

        public string VatUS { get; set; }

        public string CitType { get; set; }

        public string CitUS { get; set; }

        public string ZusType { get; set; }

        public string ZusID { get; set; }

        public string ZusPension { get; set; }

        public System.DateTime ZusPreferenceEnd { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZusPreferenceEndSpecified { get; set; }

        public string Notes { get; set; }

        /// <summary>
        /// Null until set. XmlSerializer writes an array property as a wrapping People element with
        /// one Person element per entry.
        /// </summary>
        public Person[] People { get; set; }

        /// <summary>
        /// Only one address, phone and email per customer, although those classes each carry their
        /// own Type and Main strings.
        /// </summary>
        public Address Addresses { get; set; }

        public Phone Phones { get; set; }

        public Email Emails { get; set; }
    }
}
