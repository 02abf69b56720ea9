/*
 * Exception carrying a fvduug error code and, optionally, an offending type and value;
 * constructors that take a code build the message from it via fvduxs.nahscj.
 */
using System;

namespace IronPdf.Extensions;

internal class fvdurk : Exception
{
	private readonly fvduug errorCode;

	private Type valueType;

	private object value;

	public fvduug ykyjdy
	{
		get
		{
			return errorCode;
		}
	}

	public Type ykyjdz
	{
		get
		{
			return valueType;
		}
	}

	/// <summary>
	/// Constructors without a code leave errorCode at its default value.
	/// </summary>
	public fvdurk()
	{
	}

	public fvdurk(string message)
		: base(message)
	{
	}

	public fvdurk(string message, Exception innerException)
		: base(message, innerException)
	{
	}

	public fvdurk(fvduug code)
		: base(fvduxs.nahscj(code))
	{
		errorCode = code;
	}

	public fvdurk(fvduug code, Exception innerException)
		: base(fvduxs.nahscj(code), innerException)
	{
		errorCode = code;
	}

	public fvdurk(Type type, object item, string message)
		: base(message)
	{
		value = item;
		// Constructors given a type and value keep the caller's message but store a code converted
		// from fvedlp.igfdbs(32).
		errorCode = (fvduug)fvedlp.igfdbs(32);
		valueType = type;
	}

	public fvdurk(Type type, object item, string message, Exception innerException)
		: base(message, innerException)
	{
		errorCode = (fvduug)fvedlp.igfdbs(32);
		valueType = type;
		value = item;
	}
}
