/*
 * Supplies the error texts for barcode checks, each looked up from StringTable by a fixed key
 * every time it is read rather than cached. The code-specific messages wrap the given code in
 * looked-up text, and LinearBarCode.InitRendering uses BarCodeNotSet and EmptyBarCodeSize when it
 * rejects a barcode.
 */
using PdfSharp.Drawing;
using PdfSharp.Drawing.BarCodes;

namespace IronPdf.Extensions
{
	internal class BarCodeMessages
	{
		internal static string LengthMismatch(int actual, int expected)
		{
			// Expected is passed as the first format argument and actual as the second, so the
			// template's placeholders bind in that order.
			return string.Format(StringTable.Get("", 60458), expected, actual);
		}
		internal static string InvalidCode(string code)
		{
			// A null code adds nothing here, because string concatenation treats null as empty.
			return StringTable.Get("", 62089) + code + StringTable.Get("", 62077);
		}
		internal static string InvalidCharacter(string code)
		{
			return StringTable.Get("", 61368) + code + StringTable.Get("", 58357);
		}
		internal static string UnsupportedCode(string code)
		{
			return StringTable.Get("", 59977) + code + StringTable.Get("", 63707);
		}
		internal static string BarCodeNotSet
		{
			get
			{
				return StringTable.Get("", 62700);
			}
		}
		internal static string InvalidStartCharacter
		{
			get
			{
				return StringTable.Get("", 62826);
			}
		}
		internal static string InvalidEndCharacter
		{
			get
			{
				return StringTable.Get("", 59092);
			}
		}
		internal static string InvalidDirection
		{
			get
			{
				return StringTable.Get("", 58025);
			}
		}
		internal static string EmptyBarCodeSize
		{
			get
			{
				return StringTable.Get("", 58407);
			}
		}
		internal static string InvalidTextLocation
		{
			get
			{
				return StringTable.Get("", 60542);
			}
		}
		internal static string InvalidRatio
		{
			get
			{
				return StringTable.Get("", 63311);
			}
		}
	}
}
