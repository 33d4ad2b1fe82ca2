using System;

namespace PuCommon.Model.Pattern
{
    /// <summary>
    /// The outcome of an operation that may fail without throwing: a success, or a failure holding
    /// its Error. Result&lt;T&gt; adds the value of a success.
    /// </summary>
    public class Result
    {
        protected Result(Error error)
        {
            Error = error;
        }

        /// <summary>Null on a success.</summary>
        public Error Error { get; }

        public bool IsSuccess => Error == null;

        public bool IsFailure => !IsSuccess;

        public static Result<T> Success<T>(T value) => new Result<T>(value);

        /// <summary>A failure that tells nothing more than that the operation gave no value.</summary>
        public static Result<T> Failure<T>() => new Result<T>(Error.None());

        public static Result<T> Failure<T>(Error error) => new Result<T>(error);

        public static Result<T> Failure<T>(Exception exception) => new Result<T>(Error.FromException(exception));
    }

    public class Result<T> : Result
    {
        internal Result(T value) : base(null)
        {
            Value = value;
        }

        internal Result(Error error) : base(error ?? Error.None())
        {
        }

        /// <summary>The value of a success; the default of T on a failure.</summary>
        public T Value { get; }

        public static implicit operator Result<T>(T value) => Success(value);

        public static implicit operator Result<T>(Exception exception) => Failure<T>(exception);

        public static implicit operator Result<T>(Error error) => Failure<T>(error);

        public TOut Match<TOut>(Func<T, TOut> whenSuccess, Func<Error, TOut> whenFailure) =>
            IsSuccess ? whenSuccess(Value) : whenFailure(Error);

        public TOut Match<TOut>(Func<TOut> whenSuccess, Func<TOut> whenFailure) =>
            IsSuccess ? whenSuccess() : whenFailure();
    }
}
