/*
 * Class-only attribute carrying one read-only string, with a static switch mapping five integer
 * codes to fixed negative values.
 */
using System;

namespace Iron.Pdf.Extensions;

[AttributeUsage(AttributeTargets.Class)]
internal class ValueTagAttribute : Attribute
{
	private readonly string value;

	public string Value => value;

	public ValueTagAttribute(string value) => this.value = value;

	internal static int MapCode(int code)
	{
		switch (code)
		{
			case 93:
				return -32;
			case 97:
				return -59;
			case 99:
				return -64;
			case 100:
				return -7;
			case 101:
				return -58;
			// Unlisted codes, such as 98, return -1.
			default:
				return -1;
		}
	}
}
