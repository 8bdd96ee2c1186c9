namespace Meltalix.Data.AiItems
{
    /// <summary>
    /// One VAT line of an invoice sent to the AI service.
    /// </summary>
    public class PozycjaVatAi
    {
    }
}
