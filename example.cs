/*
 * Prints one success and two failures, each built a different way, with its success flag and error
 * text.
 */
#:project src
using Foundation.Common;

Show("Success()", Result.Success());
Show("Failure(IError)", Result.Failure(Error.Create(404, "Not found")));
Show("Failure(code, reason, exception)", Result.Failure(500, "Crashed", new InvalidOperationException("disk full")));

static void Show(string label, Result result) =>
    Console.WriteLine($"{label}: IsSuccess = {result.IsSuccess}\n{result.Error}\n");
