namespace Common.Enums
{
    /// <summary>
    /// Database server of the FK program.
    /// </summary>
    public enum DbType
    {
        SQLServer = 0,
        Firebird = 1,
        InserNexo = 2
    }
}
