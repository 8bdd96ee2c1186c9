namespace Common.Enums
{
    /// <summary>
    /// Implicit values start at zero; member order fixes each number.
    /// </summary>
    public enum TypPodmiotuDB
    {
        KontrahentMob,
        PodmiotAml
    }
}
