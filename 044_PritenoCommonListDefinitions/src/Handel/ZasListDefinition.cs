namespace Priteno.Common.ListDefinitions.Handel
{
    /// <summary>
    /// Klasa definicji listy 'Zas'
    /// </summary>
    public class ZasListDefinition : ListDefinitionBase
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
            // The key column is the item id of CDN.Towary, the table GetFrom builds on; any
            // change to either must keep them consistent with what the procedure returns.
            return "Twr_TwrId";
        }

        /// <summary>
        /// Zwraca klauzulę <code>FROM</code> dla wykonywanego procedurą zapytania
        /// </summary>
        /// <returns>Ciąg znaków informacji 'FROM'</returns>
        public override string GetFrom()
        {
            // Subquery B picks, per item, the quantity row with the latest date not after now and
            // with no warehouse (TwI_MagId null), so each item joins at most one stock row; both
            // the max-date subquery and the outer join repeat the null-warehouse condition so the
            // dates match. Two rows sharing that latest date would still duplicate the item. The
            // price join uses the item's own price number, and the unit join is limited to eSklep
            // id 0 so only one unit row per item matches. Alias K re-reads CDN.Towary to fetch the
            // code of the item pointed to by Twr_ESklepFantomID.
            return "CDN.Towary A LEFT OUTER JOIN ( " +
                "select il.twi_twrid, il.TwI_Data, il.TwI_Ilosc, il.TwI_Rezerwacje " +
                    ",il.TwI_RezerwacjeZlecenia , il.TwI_Zamowienia , il.TwI_Braki,il.TwI_Wartosc , il.TwI_MagId " +
                "from  cdn.twrilosci il " +
                " inner  join (SELECT TwI_TwrId, max(TwI_Data) as [data] " +
                "From CDN.TwrIlosci " +
                "Where   TwI_MagId Is Null " +
                    "And TwI_Data <= getdate() " +
                "group by TwI_TwrId) as il_data " +
                "on il.TwI_TwrId = il_data.TwI_TwrId and il.twi_data = il_data.data " +
                "And IL.TwI_MagId is null)  B " +
                "on Twr_TwrId = b.TwI_TwrId " +
                "LEFT OUTER JOIN CDN.TwrCeny C ON C.TwC_TwrID = A.Twr_TwrId AND Twr_TwCNumer = TwC_TwCNumer " +
                "LEFT OUTER JOIN CDN.TwrCenyZakView D ON D.TwCZV_TwrID = C.TwC_TwrID " +
                "LEFT OUTER JOIN CDN.Kontrahenci E ON E.Knt_KntId = A.Twr_KntId " +
                "LEFT OUTER JOIN CDN.Kategorie F ON F.Kat_KatID = A.Twr_KatId " +
                " LEFT OUTER JOIN CDN.Kategorie G ON G.Kat_KatID = A.Twr_KatZakId " +
                "LEFT OUTER JOIN CDN.Producenci H ON H.Prd_PrdId = A.Twr_PrdId " +
                "LEFT OUTER JOIN CDN.Marki I ON I.Mrk_MrkId = A.Twr_MrkId " +
                " LEFT OUTER JOIN CDN.KodyCn L ON L.KCN_KCNId = A.Twr_KCNId " +
                "LEFT OUTER JOIN CDN.KodyJPKV7 N ON A.Twr_KV7ID = N.KV7_KV7ID " +
                "LEFT OUTER JOIN (select Twr_TwrId AS TwrID,Twr_Kod as Twr_FantomKod from CDN.Towary)K on  K.TwrId = A.Twr_ESklepFantomID " +
                "LEFT OUTER JOIN CDN.TwrJMZ M on A.Twr_IloscMinJM = M.TwJZ_JM and A.Twr_Twrid = M.TwJZ_Twrid and M.TwJZ_eSklepID = 0 ";
        }

        /// <summary>
        /// Zwraca stały filtr dla zapytania
        /// </summary>
        /// <returns>Filtr dla zapytania</returns>
        public override string GetMandatoryFilter()
        {
            // An empty filter means no fixed restriction: every row produced by the FROM clause is
            // listed.
            return string.Empty;
        }

        /// <summary>
        /// Zwraca identyfikator procedury dla SqlHelpera
        /// </summary>
        protected override ProcedureId GetProcedureIdCore()
        {
            return ProcedureId.ZasLista;
        }
    }
}
