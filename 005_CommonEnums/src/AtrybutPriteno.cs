namespace Common.Enums
{
    /// <summary>
    /// Where an Optima attribute of a VAT register entry goes: the document, its JPK_VAT or its
    /// JPK_FA part (both spellings are used by the callers).
    /// </summary>
    public enum AtrybutPriteno
    {
        Dokument = 0,
        Doc = Dokument,
        JPK_VAT = 1,
        JpkVat = JPK_VAT,
        JPK_FA = 2,
        JpkFA = JPK_FA
    }
}
