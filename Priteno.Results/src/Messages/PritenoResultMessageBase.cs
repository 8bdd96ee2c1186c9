using Priteno.Results.Messages.Abstraction;

namespace Priteno.Results.Messages
{
    public abstract class PritenoResultMessageBase : IPritenoResultMessage
    {
        protected PritenoResultMessageBase(string message)
        {
            Message = message;
        }

        public string Message { get; }

        public override string ToString()
        {
            return Message;
        }
    }
}
