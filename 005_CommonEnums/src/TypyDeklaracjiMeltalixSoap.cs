namespace Common.Enums
{
    /// <summary>
    /// Wartości muszą się pokrywać ze wszystkim miejscami gdzie występuje TypyDeklaracjiMeltalixSoap enum
    /// </summary>
    public enum TypyDeklaracjiMeltalixSoap
    {
        /// <summary>
        /// Values step by ten, which leaves room for new kinds between existing ones.
        /// </summary>
        PIT5 = 10,
        PIT5L = 20,
        PIT5Kwartalny = 30,
        PIT5LKwartalny = 40,
        PIT5Upr = 50,
        PIT5LUpr = 60,

        /// <summary>
        /// PPE kinds continue the ten-step sequence after the PIT5 group, starting at 70.
        /// </summary>
        PPE = 70,
        PPEKwartalny = 80,

        PIT4R = 90,

        KP = 100,
    }
}
