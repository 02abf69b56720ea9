/*
 * Holds a non-null string, converting it to and from bytes through fvduzs and writing those bytes
 * with the code 83; equality compares the strings ordinally.
 */
using System;

namespace IronPdf.Extensions;

internal sealed class fvdver : fvdvfa
{
	private readonly string text;

	/// <summary> Initialize an instance of the class.</summary>
	public fvdver(byte[] data)
		: this(fvduzs.ccroke(data), false)
	{
	}

	/// <summary> Initialize an instance of the class.</summary>
	public fvdver(string text, bool validate)
	{
		if (text == null)
		{
			throw new ArgumentNullException(null, (string)null);
		}
		if (validate && !raaljh(text))
		{
			throw new ArgumentException(null, (string)null);
		}
		this.text = text;
	}

	public override string xkkyat()
	{
		return text;
	}

	public byte[] raaljg()
	{
		return fvduzs.ccrokf(text);
	}

	internal override void yvmnyw(fvdvev writer)
	{
		writer.nhwooz(83, raaljg());
	}

	protected override bool yvmnyx(fvdvdf other)
	{
		fvdver fvdver = other as fvdver;
		if (fvdver == null)
		{
			return false;
		}
		return text.Equals(fvdver.text);
	}

	/// <summary>
	/// Empty text passes; otherwise each character must be '$', an ASCII digit, ASCII letter or
	/// underscore, so "a_1$" passes and "a-b" fails.
	/// </summary>
	public static bool raaljh(string text)
	{
		for (int i = 0; i < text.Length; i++)
		{
			char c = text[i];
			if (c == '$')
			{
				continue;
			}
			// Characters such as '-' fall here and fail IsDigit; non-ASCII digits lie above '9'
			// and fail the letter check below.
			if (c <= '9')
			{
				if (!char.IsDigit(c))
				{
					return false;
				}
				continue;
			}
			if ((c < 'A' || c > 'Z') && c != '_' && (c < 'a' || c > 'z'))
			{
				return false;
			}
		}
		return true;
	}
}
