/*
 * Serializes one property as a framed element. The element opens with tospbv, then a kind keyword
 * picked from the property type, then the tospbu separator. The value follows, and a closing
 * tospbs ends it. The type code and value are copied from a vswooa at construction.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class vswosn : vswopr
	{
		private static readonly byte[] kind4Bytes;

		private static readonly byte[] kind6Bytes;

		private static readonly byte[] kind3Bytes;

		private static readonly byte[] kind5Bytes;

		private static readonly byte[] kind2Bytes;

		private static readonly byte[] kind1Bytes;

		private readonly string value = string.Empty;

		private readonly int propertyType = -1;

		public vswosn(vswosj document, vswooa property) : base(document)
		{
			propertyType = property.yfmyns;
			value = property.rwrrsg;
		}

		/// <summary>
		/// A text that fails DateTime.Parse, which uses the current culture, is replaced by the
		/// current local time, so a date is always written.
		/// </summary>
		private string FormatDate(string text)
		{
			DateTime dateTime;
			try
			{
				dateTime = DateTime.Parse(text);
			}
			catch
			{
				dateTime = DateTime.Now;
			}
			return dateTime.ToString(vswqqi.ymnhmw("", 60033));
		}

		public override void yakeie(Stream stream)
		{
			stream.Write(tospbv, vswqqf.ymnhmm(0), tospbv.Length);
			// A difference of 3 and any unmatched difference both write kind4Bytes.
			switch (propertyType - vswqqf.ymnhmm(1))
			{
			case 3:
				stream.Write(kind4Bytes, vswqqf.ymnhmm(0), kind4Bytes.Length);
				break;
			case 1:
				stream.Write(kind2Bytes, vswqqf.ymnhmm(0), kind2Bytes.Length);
				break;
			case 2:
				stream.Write(kind3Bytes, vswqqf.ymnhmm(0), kind3Bytes.Length);
				break;
			case 0:
				stream.Write(kind1Bytes, vswqqf.ymnhmm(0), kind1Bytes.Length);
				break;
			case 4:
				stream.Write(kind5Bytes, vswqqf.ymnhmm(0), kind5Bytes.Length);
				break;
			case 5:
				stream.Write(kind6Bytes, vswqqf.ymnhmm(0), kind6Bytes.Length);
				break;
			default:
				stream.Write(kind4Bytes, vswqqf.ymnhmm(0), kind4Bytes.Length);
				break;
			}
			stream.Write(tospbu, vswqqf.ymnhmm(0), tospbu.Length);
			// Only this type goes through FormatDate; every other value is written by
			// tospbw.hlsdom.
			if (propertyType == vswqqf.ymnhmm(5))
			{
				byte[] array = vswomy.kcgeka(FormatDate(value));
				stream.Write(array, vswqqf.ymnhmm(0), array.Length);
			}
			else
			{
				tospbw.hlsdom(stream, value, vswqqf.ymnhmm(0) != 0, vswqqf.ymnhmm(0) != 0);
			}
			stream.Write(tospbs, vswqqf.ymnhmm(0), tospbs.Length);
		}
	}
}
