using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Priteno.Results.Abstraction;
using Priteno.Results.Messages.Abstraction;

namespace Priteno.Results
{
    public class PritenoResult : PritenoResultBase
    {
        public PritenoResult(bool isSuccess, IEnumerable<IPritenoResultMessage> messages) : base(isSuccess, messages)
        {
        }

        public static PritenoResult Ok(params IPritenoResultMessage[] messages)
        {
            return new PritenoResult(true, messages);
        }

        public static PritenoResult Fail(params IPritenoResultMessage[] messages)
        {
            return new PritenoResult(false, messages);
        }

        public static PritenoResult Success()
        {
            return Ok();
        }

        public PritenoResult With(params IPritenoResultMessage[] messages)
        {
            return new PritenoResult(IsSuccess, Messages.Concat(messages));
        }

        public PritenoResult With(IEnumerable<IPritenoResultMessage> messages)
        {
            return new PritenoResult(IsSuccess, Messages.Concat(messages));
        }

        /// <summary>
        /// Ok when every result is ok; the messages of all of them are kept.
        /// </summary>
        public static PritenoResult MergeAllOk(IEnumerable<IPritenoResult> results)
        {
            var list = results.ToList();
            return new PritenoResult(list.TrueForAll(r => r.IsSuccess), list.SelectMany(r => r.Messages));
        }

        /// <summary>
        /// Ok when at least one result is ok; the messages of all of them are kept.
        /// </summary>
        public static PritenoResult MergeAnyOk(IEnumerable<IPritenoResult> results)
        {
            var list = results.ToList();
            return new PritenoResult(list.Exists(r => r.IsSuccess), list.SelectMany(r => r.Messages));
        }

        public static PritenoResult MergeAsOk(IEnumerable<IPritenoResult> results)
        {
            return new PritenoResult(true, results.SelectMany(r => r.Messages));
        }

        public static PritenoResult MergeAsFail(IEnumerable<IPritenoResult> results)
        {
            return new PritenoResult(false, results.SelectMany(r => r.Messages));
        }

        /// <summary>
        /// Runs the steps in order and stops at the first failed one; the messages of the steps run are kept.
        /// </summary>
        public static async Task<PritenoResult> RunUntilFail(params Func<Task<PritenoResult>>[] steps)
        {
            var messages = new List<IPritenoResultMessage>();
            foreach (var step in steps)
            {
                var result = await step();
                messages.AddRange(result.Messages);
                if (result.IsFail)
                    return new PritenoResult(false, messages);
            }

            return new PritenoResult(true, messages);
        }

        public static PritenoResult RunUntilFail(params Func<PritenoResult>[] steps)
        {
            var messages = new List<IPritenoResultMessage>();
            foreach (var step in steps)
            {
                var result = step();
                messages.AddRange(result.Messages);
                if (result.IsFail)
                    return new PritenoResult(false, messages);
            }

            return new PritenoResult(true, messages);
        }
    }

    public class PritenoResult<T> : PritenoResult
    {
        public PritenoResult(bool isSuccess, T value, IEnumerable<IPritenoResultMessage> messages) : base(isSuccess, messages)
        {
            Value = value;
        }

        public T Value { get; }

        /// <summary>
        /// The same status and messages without the value.
        /// </summary>
        public PritenoResult ToConcrete()
        {
            return new PritenoResult(IsSuccess, Messages);
        }

        public static PritenoResult<T> Ok(T value, params IPritenoResultMessage[] messages)
        {
            return new PritenoResult<T>(true, value, messages);
        }

        public new static PritenoResult<T> Fail(params IPritenoResultMessage[] messages)
        {
            return new PritenoResult<T>(false, default(T), messages);
        }

        public new PritenoResult<T> With(params IPritenoResultMessage[] messages)
        {
            return new PritenoResult<T>(IsSuccess, Value, Messages.Concat(messages));
        }

        public new PritenoResult<T> With(IEnumerable<IPritenoResultMessage> messages)
        {
            return new PritenoResult<T>(IsSuccess, Value, Messages.Concat(messages));
        }
    }
}
