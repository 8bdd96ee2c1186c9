using System.Collections.Generic;
using System.Linq;
using Priteno.Results.Messages.Abstraction;

namespace Priteno.Results.Abstraction
{
    public interface IPritenoResult
    {
        bool IsSuccess { get; }

        bool IsFail { get; }

        IReadOnlyList<IPritenoResultMessage> Messages { get; }
    }

    public static class PritenoResultExtensions
    {
        public static IEnumerable<T> GetMessagesOfType<T>(this IPritenoResult pritenoResult) where T : IPritenoResultMessage
        {
            return pritenoResult.Messages.OfType<T>();
        }
    }
}
