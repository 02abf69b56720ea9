/*
 * Carries an integer status code plus an optional message, name, source and exception, and turns a
 * failed status into an exception or an error-info object. Create maps a kind value either to the
 * shared success instance or to a fresh result stamped with the caller's source and name, while
 * FromException wraps an existing exception. ToException and ToErrorInfo both get the exception's
 * code from the stored status code through GetErrorCode, so the code set in the constructor
 * decides every later conversion.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using IronPdf.Extensions;

namespace IronPdf.Extensions;

internal sealed class StatusResult
{
    /// <summary>
    /// Set only by the constructor and read only by IsSuccess and GetErrorCode.
    /// </summary>
    private int code;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string message;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string source;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string name;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Exception exception;

    public string Message
    {
        get
        {
            return message;
        }
        set
        {
            message = value;
        }
    }

    /// <summary>
    /// Has no getter, so the value can be set but not read back through this property.
    /// </summary>
    public string Source
    {
        set
        {
            source = value;
        }
    }

    public string Name
    {
        get
        {
            return name;
        }
        set
        {
            name = value;
        }
    }

    public Exception InnerException
    {
        get
        {
            return exception;
        }
        set
        {
            exception = value;
        }
    }

    public static StatusResult Create(fvduwb info, fvduwa kind)
    {
        StatusResult result = null;
        // This kind returns the shared StatusResults.Success instance instead of a new object, so
        // setting Message or Name on that result changes it for every holder.
        if ((int)kind == fvedlp.igfdbs(0))
        {
            return StatusResults.Success;
        }
        // The kind is offset by igfdbs(1), so only the three consecutive values starting there
        // build a result; any other kind throws ArgumentException before Source or Name are
        // touched.
        switch ((int)kind - fvedlp.igfdbs(1))
        {
            case 0:
                result = new StatusResult(fvedlp.igfdbs(26));
                break;
            case 1:
                result = new StatusResult(fvedlp.igfdbs(59));
                break;
            case 2:
                result = new StatusResult(fvedlp.igfdbs(33));
                break;
            default:
                throw new ArgumentException(fvdvhf.lgbvvv(fvedlo.igfdbp(97280), fvedlp.igfdbs(1418)));
        }
        // Only new results get the source and name from info; the shared success instance returned
        // above is never stamped.
        result.Source = info.vqhmwx;
        result.Name = info.Name;
        return result;
    }

    public static StatusResult FromException(Exception error)
    {
        // The stored exception later becomes the inner exception that ToException wraps when no
        // explicit one is passed.
        StatusResult result = new StatusResult(fvedlp.igfdbs(0));
        result.InnerException = error;
        return result;
    }

    public StatusResult(int statusCode)
    {
        code = statusCode;
    }

    public fvduuh ToErrorInfo()
    {
        // A null message becomes an empty string, so fvduuh always receives non-null text.
        string text = Message;
        if (text == null)
        {
            text = string.Empty;
        }
        fvduuh info = new fvduuh(text, ToException());
        info.pytlic = Name;
        return info;
    }

    internal bool IsSuccess()
    {
        // Success depends only on the code; a result that carries a message or exception but has
        // this code still counts as success.
        return code == fvedlp.igfdbs(1);
    }

    public Exception ToException(Exception inner = null)
    {
        // An explicit inner argument wins over the stored InnerException; when both are null, null
        // is passed on as the inner exception.
        if (inner != null)
        {
            return new fvdurk(GetErrorCode(), inner);
        }
        if (InnerException != null)
        {
            return new fvdurk(GetErrorCode(), InnerException);
        }
        return new fvdurk(GetErrorCode(), inner);
    }

    private fvduug GetErrorCode()
    {
        // Codes are offset by igfdbs(2), and the twelve following values each map to one fvduug
        // value; for example, a code of igfdbs(2) plus 3 takes case 3. Any code outside that range
        // maps to the igfdbs(0) value.
        switch (code - fvedlp.igfdbs(2))
        {
            case 0:
                return (fvduug)fvedlp.igfdbs(26);
            case 1:
                return (fvduug)fvedlp.igfdbs(13);
            case 2:
                return (fvduug)fvedlp.igfdbs(3);
            case 3:
                return (fvduug)fvedlp.igfdbs(14);
            case 4:
                return (fvduug)fvedlp.igfdbs(32);
            case 5:
                return (fvduug)fvedlp.igfdbs(59);
            case 6:
                return (fvduug)fvedlp.igfdbs(31);
            case 7:
                return (fvduug)fvedlp.igfdbs(2);
            case 8:
                return (fvduug)fvedlp.igfdbs(4);
            case 9:
                return (fvduug)fvedlp.igfdbs(58);
            case 10:
                return (fvduug)fvedlp.igfdbs(33);
            case 11:
                return (fvduug)fvedlp.igfdbs(1);
            default:
                return (fvduug)fvedlp.igfdbs(0);
        }
    }
}
