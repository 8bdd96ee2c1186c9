namespace Priteno.Results.Messages
{
    public class InformationDto : PritenoResultMessageBase
    {
        public InformationDto(string message) : base(message)
        {
        }
    }
}
