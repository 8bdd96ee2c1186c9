/*
 * Parameter object implementing IProgressOption that carries a list of Kontrahenci and a list of
 * PlatnosciKntElement; both lists start empty, never null.
 */
using Common.Core.Interfaces;
using Meltalix.DB.Model;
using System.Collections.Generic;

namespace Common.CRM.Params
{
    public class AddZakresyPlatnParam : IProgressOption
    {
        public List<Kontrahenci> Klienci { get; set; } = new List<Kontrahenci>();
        public List<PlatnosciKntElement> ElementyPlatnosci { get; set; } = new List<PlatnosciKntElement>();
    }
}
