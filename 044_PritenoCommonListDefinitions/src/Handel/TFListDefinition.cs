namespace Priteno.Common.ListDefinitions.Handel
{
    /// <summary>
    /// Klasa definicji listy 'TF'
    /// </summary>
    public class TFListDefinition : ListDefinitionBase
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
            // Same numeric key column as the other TraNag-based lists, so the full-number lookup
            // works the same way.
            return "TrN_TrNID";
        }

        /// <summary>
        /// Zwraca klauzulę <code>FROM</code> dla wykonywanego procedurą zapytania
        /// </summary>
        /// <returns>Ciąg znaków informacji 'FROM'</returns>
        public override string GetFrom()
        {
            // The subject join matches both the id and the subject type, because the same id can
            // exist for different subject types in PodmiotyView; matching on id alone could
            // duplicate rows.
            return "CDN.TraNag A " +
                " LEFT OUTER JOIN CDN.Kategorie B ON B.Kat_KatID = A.TrN_KatID " +
                " LEFT OUTER JOIN CDN.Magazyny C ON C.Mag_MagId = A.TrN_MagZrdId " +
                " LEFT OUTER JOIN CDN.PodmiotyView Pod ON Pod.Pod_PodId = A.TrN_PodId AND A.Trn_PodmiotTyp = Pod.Pod_PodmiotTyp ";
        }

        /// <summary>
        /// Zwraca stały filtr dla zapytania
        /// </summary>
        /// <returns>Filtr dla zapytania</returns>
        public override string GetMandatoryFilter()
        {
            // Restricts this list to document type 345 on every query.
            return "TrN_TypDokumentu = 345";
        }

        /// <summary>
        /// Zwraca identyfikator procedury dla SqlHelpera
        /// </summary>
        protected override ProcedureId GetProcedureIdCore()
        {
            return ProcedureId.TFLista;
        }
    }
}
