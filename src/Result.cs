/*
 * Represents an operation's outcome, successful or failed. A failure carries an IError, passed in
 * directly or built from a code, reason and optional exception.
 */
using System;
using System.Diagnostics;

namespace Foundation.Common;

[DebuggerStepThrough]
public class Result
{
    protected Result()
    {
    }

    private Result(IError error)
    {
        this.Error = error;
    }

    /// <summary>
    /// Success is derived solely from the absence of an error.
    /// </summary>
    public bool IsSuccess => this.Error == null;

    public IError? Error { get; internal init; }

    public static Result Success() => new();

    public static Result Failure(IError error) => new(error);

    public static Result Failure(int errorCode, string reason, Exception? exception = null) =>
        Failure(Foundation.Common.Error.Create(errorCode, reason, exception));
}
