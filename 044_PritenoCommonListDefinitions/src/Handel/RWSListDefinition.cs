namespace Priteno.Common.ListDefinitions.Handel
{
    /// <summary>
    /// Klasa definicji listy 'RWS'
    /// </summary>
    public class RWSListDefinition : ListDefinitionBase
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
            // The key column must hold a number; the existing summary requires it for the
            // full-number lookup.
            return "TrN_TrNID";
        }

        /// <summary>
        /// Zwraca klauzulę <code>FROM</code> dla wykonywanego procedurą zapytania
        /// </summary>
        /// <returns>Ciąg znaków informacji 'FROM'</returns>
        public override string GetFrom()
        {
            // LEFT joins keep every document row even when it has no category or no source
            // warehouse; the aliases A, B and C are what other query parts can refer to.
            return "CDN.TraNag A " +
                " LEFT OUTER JOIN CDN.Kategorie B ON B.Kat_KatID = A.TrN_KatID " +
                " LEFT OUTER JOIN CDN.Magazyny C ON C.Mag_MagId = A.TrN_MagZrdId ";
        }

        /// <summary>
        /// Zwraca stały filtr dla zapytania
        /// </summary>
        /// <returns>Filtr dla zapytania</returns>
        public override string GetMandatoryFilter()
        {
            // Only rows of document type 318 appear in this list; the filter is applied on every
            // query regardless of user filters.
            return "TrN_TypDokumentu = 318";
        }

        /// <summary>
        /// Zwraca identyfikator procedury dla SqlHelpera
        /// </summary>
        protected override ProcedureId GetProcedureIdCore()
        {
            return ProcedureId.RWSLista;
        }
    }
}
