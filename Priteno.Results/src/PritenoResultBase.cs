using System.Collections.Generic;
using System.Linq;
using Priteno.Results.Abstraction;
using Priteno.Results.Messages.Abstraction;

namespace Priteno.Results
{
    /// <summary>
    /// Success or failure together with the messages gathered on the way.
    /// </summary>
    public abstract class PritenoResultBase : IPritenoResult
    {
        protected PritenoResultBase(bool isSuccess, IEnumerable<IPritenoResultMessage> messages)
        {
            IsSuccess = isSuccess;
            _messages = (messages ?? Enumerable.Empty<IPritenoResultMessage>()).Where(m => m != null).ToList();
        }

        private readonly List<IPritenoResultMessage> _messages;

        public bool IsSuccess { get; }

        public bool IsFail => !IsSuccess;

        public IReadOnlyList<IPritenoResultMessage> Messages => _messages;

        public void AddMessages(params IPritenoResultMessage[] messages)
        {
            AddMessages((IEnumerable<IPritenoResultMessage>)messages);
        }

        public void AddMessages(IEnumerable<IPritenoResultMessage> messages)
        {
            _messages.AddRange(messages.Where(m => m != null));
        }

        public PritenoResult AsOk()
        {
            return new PritenoResult(true, Messages);
        }

        public PritenoResult AsFail()
        {
            return new PritenoResult(false, Messages);
        }

        public TResult Match<TResult>(System.Func<IReadOnlyList<IPritenoResultMessage>, TResult> onSuccess,
            System.Func<IReadOnlyList<IPritenoResultMessage>, TResult> onFail)
        {
            return IsSuccess ? onSuccess(Messages) : onFail(Messages);
        }
    }
}
