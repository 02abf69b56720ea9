/*
 * Holds shared StatusResult instances built once in the static constructor, plus a helper that
 * throws when a status is not successful.
 */
using System.Runtime.CompilerServices;
using IronPdf.Extensions;

namespace IronPdf.Extensions;

internal sealed class StatusResults
{
    /// <summary>
    /// These are public, writable fields, so reassigning or changing one affects every caller,
    /// including StatusResult.Create, which returns Success.
    /// </summary>
    public static StatusResult Success;

    public static StatusResult Error1;

    public static StatusResult Error2;

    public static StatusResult Error3;

    public static StatusResult Error4;

    public static StatusResult Error5;

    public static StatusResult Error6;

    public static StatusResult Error7;

    public static StatusResult Error8;

    public static StatusResult Error9;

    static StatusResults()
    {
        // Success gets the code that IsSuccess tests for, so ThrowIfFailed lets it pass.
        Success = new StatusResult(fvedlp.igfdbs(1));
        Error1 = new StatusResult(fvedlp.igfdbs(2));
        Error2 = new StatusResult(fvedlp.igfdbs(3));
        Error3 = new StatusResult(fvedlp.igfdbs(13));
        Error4 = new StatusResult(fvedlp.igfdbs(32));
        Error5 = new StatusResult(fvedlp.igfdbs(4));
        Error6 = new StatusResult(fvedlp.igfdbs(31));
        Error7 = new StatusResult(fvedlp.igfdbs(14));
        Error8 = new StatusResult(fvedlp.igfdbs(58));
        Error9 = new StatusResult(fvedlp.igfdbs(79));
    }

    /// <summary>
    /// Calls ToException with no inner argument, so a stored InnerException is the one wrapped; a
    /// null status throws NullReferenceException.
    /// </summary>
    public static void ThrowIfFailed(StatusResult status)
    {
        if (!status.IsSuccess())
        {
            throw status.ToException();
        }
    }
}
