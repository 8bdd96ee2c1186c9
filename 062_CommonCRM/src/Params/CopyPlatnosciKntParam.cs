/*
 * Parameter object implementing IProgressOption that holds a client list, a PlatnoscKntTyp and a
 * DataOd–DataDo range. The list starts empty and both dates start at DateTime.MinValue until set.
 */
using Common.Core.Interfaces;
using Common.Enums;
using Meltalix.DB.Model;
using System;
using System.Collections.Generic;

namespace Common.CRM.Params
{
    public class CopyPlatnosciKntParam : IProgressOption
    {
        public List<Kontrahenci> Klienci { get; set; } = new List<Kontrahenci>();
        public PlatnoscKntTyp PlatnoscKntTyp { get; set; }
        public DateTime DataOd { get; set; }
        public DateTime DataDo { get; set; }
    }
}
