/*
 * Immutable error record holding a code, reason text and optional exception. Instances are built
 * only through the static Create factory and handed out typed as IError.
 */
using System;
using System.Diagnostics;

namespace Foundation.Common;

[DebuggerStepThrough]
public class Error : IError
{
    private Error(
        int code,
        string reason,
        Exception? exception = null)
    {
        this.Code = code;
        this.Reason = reason;
        this.ExtendedError = exception;
    }

    public int Code { get; }
    public string Reason { get; }
    public Exception? ExtendedError { get; }

    /// <summary>
    /// Produces three newline-separated lines; a null exception leaves the last line empty after
    /// its colon.
    /// </summary>
    public override string ToString() =>
        $"{nameof(this.Code)} : {this.Code}\n" +
        $"{nameof(this.Reason)} : {this.Reason}\n" +
        $"Exception : {this.ExtendedError}";

    public static IError Create(int code, string reason, Exception? exception = null) =>
        new Error(code, reason, exception);
}
