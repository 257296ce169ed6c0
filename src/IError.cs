/*
 * Read-only contract for an error: numeric code, reason text and optional underlying exception.
 */
using System;

namespace Foundation.Common;

public interface IError
{
    int Code { get; }
    string Reason { get; }
    Exception? ExtendedError { get; }
}
