/*
 * Contract for a helper bound to one accounting unit through Init(object). It supplies the main
 * data and company data, and fills each document section while reporting a date through an out
 * parameter.
 */
using System;
using System.Collections.Generic;

namespace Lordaza.Schema.Core
{
    public interface ISchemaHelper
    {
        object Jednostka { get; }
        void Init(object item);

        Dictionary<string, object> GetDaneGlowne();
        JednostkaDane GetFirmaData();

        /// <summary>
        /// Each section generator may fill vars for the document and reports its date through
        /// dataKrs.
        /// </summary>
        void GenerateProtokol(IKrsDokument item, Dictionary<string, object> vars, out DateTime dataKrs);
        void GenerateSprawozdanieZDzialSpol(IKrsDokument item, Dictionary<string, object> vars, out DateTime dataKrs);
        void GenerateAktywaPasywaBilansu(IKrsDokument item, Dictionary<string, object> vars, out DateTime dataKrs);
        void GeneratePrzychodyKosztyWf(IKrsDokument item, Dictionary<string, object> vars, out DateTime dataKrs, out DateTime okresDo);
        void GenerateInneObjasnienia(IKrsDokument item, out DateTime dataKrs);
        void GenerateInformacjeDodatkowe(IKrsDokument item, Dictionary<string, object> vars, out DateTime dataKrs);
    }

    public enum TypJednostkiKrs
    {
        Brak, Mala, Inna, Mikro, InnaWTys, OpZlote,
        /// <summary>
        /// Each alias reuses its short name's value, and Spolki_PrawaHandlowego_GrupyKapitałowe
        /// follows JednostkaOP (5), so it gets 6.
        /// </summary>
        JednostkaMala = Mala, JednostkaInna = Inna, JednostkaMikro = Mikro, JednostkaInnaWTys = InnaWTys, JednostkaOP = OpZlote,
        Spolki_PrawaHandlowego_GrupyKapitałowe, Partnerstwa_Zagraniczne, Partnerstwa_Polskie, Konsorcja, Stowarzyszenia_inne_niz_zwykłe
    }
}
