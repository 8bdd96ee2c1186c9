namespace Common.FK.Core.WydrukParams
{
    /// <summary>
    /// What WydrukMain prints: the kind of printout picks the parameter type.
    /// </summary>
    public interface IWydrukParam
    {
        RodzajWydruku Rodzaj { get; }
    }
}
