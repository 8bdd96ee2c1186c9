namespace Priteno.Results.Messages
{
    public class ErrorDto : PritenoResultMessageBase
    {
        public ErrorDto(string message) : base(message)
        {
        }
    }
}
