/*
 * Describes the product to the logger: a name passed to the constructor, this class's assembly,
 * the current UTC time, and five strings loaded through efoicr.upmrtu, four of which callers can
 * replace later.
 */
using System;
using Iron.Pdf.Extensions;
using IronSoftware.Logger;

#nullable disable
namespace Iron.Pdf.Extensions;

internal class LoggerProductInfo : efohrc
{
	private string name;

	public System.Reflection.Assembly untfkw => typeof(LoggerProductInfo).Assembly;

	/// <summary>
	/// Computed on every read, so two reads can give different times.
	/// </summary>
	public DateTime untfkx => DateTime.UtcNow;

	public string untfky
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

	public string untfkz
	{
		get
		{
			return firstText;
		}
		set
		{
			firstText = value;
		}
	}

	private string firstText = efoicr.upmrtu(183975);

	public string untflb
	{
		get
		{
			return secondText;
		}
		set
		{
			secondText = value;
		}
	}

	private string secondText = efoicr.upmrtu(183939);

	public string untflc
	{
		get
		{
			return thirdText;
		}
		set
		{
			thirdText = value;
		}
	}

	private string thirdText = efoicr.upmrtu(184049);

	public string untfld
	{
		get
		{
			return fourthText;
		}
		set
		{
			fourthText = value;
		}
	}

	private string fourthText = efoicr.upmrtu(184097);

	public string untfla => fixedText;

	/// <summary>
	/// Only this string has no setter and is readonly, so it cannot change after construction.
	/// </summary>
	private readonly string fixedText = efoicr.upmrtu(184121);

	public LoggerProductInfo(string name)
	{
		untfky = name;
	}
}
