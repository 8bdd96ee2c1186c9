namespace Priteno.Results
{
    /// <summary>
    /// Plain success or failure, without messages.
    /// </summary>
    public class Result
    {
        protected Result(bool isSuccess)
        {
            IsSuccess = isSuccess;
        }

        public bool IsSuccess { get; }

        public bool IsFail => !IsSuccess;

        public static Result Ok()
        {
            return new Result(true);
        }

        public static Result Fail()
        {
            return new Result(false);
        }

        public static Result<T> Ok<T>(T value)
        {
            return new Result<T>(true, value);
        }
    }

    public class Result<T> : Result
    {
        internal Result(bool isSuccess, T value) : base(isSuccess)
        {
            Value = value;
        }

        public T Value { get; }

        public new static Result<T> Fail()
        {
            return new Result<T>(false, default(T));
        }
    }
}
