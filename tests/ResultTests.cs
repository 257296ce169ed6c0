/*
 * Checks that successful results, including a bare subclass, carry no error, that both failure
 * factories keep the code, reason and exception, and that an error's text is three lines joined by
 * newlines.
 */
using System;
using Xunit;

namespace Foundation.Common.Tests;

public class ResultTests
{
    /// <summary>
    /// An empty subclass shows that constructing a result directly, not through Success, still
    /// reports success with no error.
    /// </summary>
    private class DerivedResult : Result
    {
    }

    [Fact]
    public void SuccessAndDerivedResultsHaveNoError()
    {
        foreach (var result in new[] { Result.Success(), new DerivedResult() })
        {
            Assert.True(result.IsSuccess);
            Assert.Null(result.Error);
        }
    }

    [Fact]
    public void FailureKeepsTheGivenError()
    {
        var error = Error.Create(1, "bad");
        var exception = new InvalidOperationException();

        var fromError = Result.Failure(error);
        var fromValues = Result.Failure(2, "worse", exception);

        Assert.False(fromError.IsSuccess);
        Assert.Same(error, fromError.Error);
        Assert.False(fromValues.IsSuccess);
        Assert.Equal(2, fromValues.Error!.Code);
        Assert.Equal("worse", fromValues.Error.Reason);
        Assert.Same(exception, fromValues.Error.ExtendedError);
    }

    [Fact]
    public void ErrorTextHasThreeLines()
    {
        var exception = new InvalidOperationException("boom");

        Assert.Equal(
            $"Code : 3\nReason : lost\nException : {exception}",
            Error.Create(3, "lost", exception).ToString());
        // Without an exception, the third line keeps its label but ends right after the colon and
        // space.
        Assert.Equal("Code : 4\nReason : gone\nException : ", Error.Create(4, "gone").ToString());
    }
}
