namespace Priteno.Common.ListDefinitions.Handel
{
    /// <summary>
    /// Klasa definicji listy 'ZD'
    /// </summary>
    public class ZDListDefinition : ListDefinitionBase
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
            // Numeric key column shared with the other document lists.
            return "TrN_TrNID";
        }

        /// <summary>
        /// Zwraca klauzulę <code>FROM</code> dla wykonywanego procedurą zapytania
        /// </summary>
        /// <returns>Ciąg znaków informacji 'FROM'</returns>
        public override string GetFrom()
        {
            // PodmiotyView is joined three times under different aliases (Pod, Odb, Oddzial), each
            // pairing an id with its own type column; every join needs its matching type condition
            // to avoid multiplying rows.
            return "CDN.TraNag A " +
                " LEFT OUTER JOIN CDN.Kategorie B ON B.Kat_KatID = A.TrN_KatID " +
                " LEFT OUTER JOIN CDN.Magazyny C ON C.Mag_MagId = A.TrN_MagZrdId " +
                " LEFT OUTER JOIN CDN.PodmiotyView Pod ON Pod.Pod_PodId = A.TrN_PodId AND A.Trn_PodmiotTyp = Pod.Pod_PodmiotTyp " +
                " LEFT OUTER JOIN CDN.PodmiotyView Odb ON Odb.Pod_PodId = A.TrN_OdbId AND A.Trn_OdbiorcaTyp = Odb.Pod_PodmiotTyp " +
                " LEFT OUTER JOIN CDN.PodmiotyView Oddzial ON Oddzial.Pod_PodId = A.TrN_OdbDocId AND A.Trn_OdbiorcaDocTyp = Oddzial.Pod_PodmiotTyp ";
        }

        /// <summary>
        /// Zwraca stały filtr dla zapytania
        /// </summary>
        /// <returns>Filtr dla zapytania</returns>
        public override string GetMandatoryFilter()
        {
            // Restricts this list to document type 309 on every query.
            return "TrN_TypDokumentu = 309";
        }

        /// <summary>
        /// Zwraca identyfikator procedury dla SqlHelpera
        /// </summary>
        protected override ProcedureId GetProcedureIdCore()
        {
            return ProcedureId.ZDLista;
        }
    }
}
