namespace Priteno.Results.Messages
{
    public class WarningDto : PritenoResultMessageBase
    {
        public WarningDto(string message) : base(message)
        {
        }
    }
}
