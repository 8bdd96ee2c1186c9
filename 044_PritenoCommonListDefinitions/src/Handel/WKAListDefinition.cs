namespace Priteno.Common.ListDefinitions.Handel
{
    /// <summary>
    /// Klasa definicji listy 'WKA'
    /// </summary>
    public class WKAListDefinition : ListDefinitionBase
    {
        /// <summary>
        /// Zwraca nazwę pola, które po wyświetleniu odbiega o pola NumerPelny i 
        /// jeżeli tak jest to wywoływana jest metoda sqlQueryForKeys aby uzyskać numer pełny 
        /// i wyświetlany jest wiersz oraz aktualizowane jest pole NumerPelny
        /// Pole to musi zawierać liczbę
        /// </summary>
        /// <returns>Nazwa pola z kluczem</returns>
        public override string GetKeyField()
        {
            return "TrN_TrNID";
        }

        /// <summary>
        /// Zwraca klauzulę <code>FROM</code> dla wykonywanego procedurą zapytania
        /// </summary>
        /// <returns>Ciąg znaków informacji 'FROM'</returns>
        public override string GetFrom()
        {
            // The TraNagRelacje join is limited to related documents of type 314; without that
            // condition every relation of the document would multiply its rows. More than one
            // matching relation still yields several rows per document.
            return "CDN.TraNag A " +
                " LEFT OUTER JOIN CDN.Kategorie B ON B.Kat_KatID = A.TrN_KatID " +
                " LEFT OUTER JOIN CDN.Magazyny C ON C.Mag_MagId = A.TrN_MagZrdId " +
                " LEFT OUTER JOIN CDN.TraNagRelacje D ON D.TrR_TrnId = A.TrN_TrNId AND D.TrR_FaTyp = 314 " +
                " LEFT OUTER JOIN CDN.PodmiotyView Pod ON Pod.Pod_PodId = A.TrN_PodId AND A.Trn_PodmiotTyp = Pod.Pod_PodmiotTyp ";
        }

        /// <summary>
        /// Zwraca stały filtr dla zapytania
        /// </summary>
        /// <returns>Filtr dla zapytania</returns>
        public override string GetMandatoryFilter()
        {
            // Type 314 here matches the type used in the relation join above.
            return "TrN_TypDokumentu = 314";
        }

        /// <summary>
        /// Zwraca identyfikator procedury dla SqlHelpera
        /// </summary>
        protected override ProcedureId GetProcedureIdCore()
        {
            return ProcedureId.WKALista;
        }
    }
}
