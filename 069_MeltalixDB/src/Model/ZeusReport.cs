/*
 * NHibernate entity for a ZeusReport row recording Success, EmailAdress, PlatnikNazwa,
 * ZestawNazwa, Message and a ZeusWorkerType; the strings default to empty so new rows store empty
 * text rather than null.
 */
using Common.Enums;
using NHibernate.Mapping.Attributes;
using System;

namespace Meltalix.DB.Model
{
    [Class(Table = "ZeusReport")]
    public class ZeusReport : EntityCore
    {
        [Property()]
        public virtual bool Success { get; set; }
        [Property(Length = 100)]
        public virtual string EmailAdress { get; set; } = string.Empty;
        /// <summary>
        /// DateTime.Now is read when the object is constructed, not when it is saved; loading a row
        /// overwrites it.
        /// </summary>
        [Property]
        public virtual DateTime DataZdarzenia { get; set; } = DateTime.Now;
        [Property(Length = 50)]
        public virtual string PlatnikNazwa { get; set; } = string.Empty;
        [Property(Length = 50)]
        public virtual string ZestawNazwa { get; set; } = string.Empty;
        [Property(Length = 1000)]
        public virtual string Message { get; set; } = string.Empty;
        [Property]
        public virtual ZeusWorkerType ZeusWorkerType { get; set; }
    }
}
