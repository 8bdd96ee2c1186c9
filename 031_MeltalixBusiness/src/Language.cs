namespace Common.Enums
{
    /// <summary>
    /// Languages of the program's texts (LangItem). Belongs in 005_CommonEnums.
    /// </summary>
    public enum Language
    {
        Polish,
        English,
        Czech,
        German
    }
}
