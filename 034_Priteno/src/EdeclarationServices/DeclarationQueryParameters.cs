namespace EdeclarationServices
{
    /// <summary>
    /// Query parameters: the declaration kinds and the period as year*100+month.
    /// </summary>
    internal class DeclarationQueryParameters<TDeclarationTypes, TYearMonth>
    {
        public DeclarationQueryParameters(TDeclarationTypes declarationTypes, TYearMonth yearMonth)
        {
            DeclarationTypes = declarationTypes;
            YearMonth = yearMonth;
        }

        public TDeclarationTypes DeclarationTypes { get; }

        public TYearMonth YearMonth { get; }
    }
}
