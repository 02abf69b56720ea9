/*
 * Picks one of five wxevis implementations, either from an explicit wxeviz kind or from the length
 * of a byte array. Each call returns a new instance, and nothing is cached or shared between
 * calls. The two length-based lookups each test five inclusive ranges in a fixed order and return
 * the first match, so if two ranges overlap, the earlier one wins.
 */
using System;

namespace IronPdf.Extensions
{
	internal static class wxevit
	{
		/// <summary>
		/// Each of the five named kinds has its own implementation; any other value, such as an
		/// undefined integer cast to wxeviz, throws ArgumentException.
		/// </summary>
		public static wxevis nhigiq(wxeviz kind)
		{
			return kind switch
			{
				wxeviz.qtjhbb => new wxeviu(), 
				wxeviz.qtjhbc => new wxeviv(), 
				wxeviz.qtjhbd => new wxeviw(), 
				wxeviz.qtjhbe => new wxevix(), 
				wxeviz.qtjhbf => new wxeviy(), 
				_ => throw new ArgumentException(wxevyi.bawrqv(wxfbbi.ohecxb("", 59475), wxfbbf.ohecwr(256))), 
			};
		}

		/// <summary>
		/// Both bounds of each range are inclusive; a length outside all five ranges throws
		/// ArgumentException, and the message is formatted with that length.
		/// </summary>
		public static wxevis nhigir(byte[] data)
		{
			int length = data.Length;
			if (length >= wxfbbf.ohecwr(86) && length <= wxfbbf.ohecwr(87))
			{
				return new wxeviu();
			}
			if (length >= wxfbbf.ohecwr(98) && length <= wxfbbf.ohecwr(99))
			{
				return new wxeviv();
			}
			if (length >= wxfbbf.ohecwr(60) && length <= wxfbbf.ohecwr(111))
			{
				return new wxeviw();
			}
			if (length >= wxfbbf.ohecwr(140) && length <= wxfbbf.ohecwr(141))
			{
				return new wxevix();
			}
			if (length >= wxfbbf.ohecwr(257) && length <= wxfbbf.ohecwr(258))
			{
				return new wxeviy();
			}
			throw new ArgumentException(string.Format(wxevyi.bawrqv(wxfbbi.ohecxb("", 58168), wxfbbf.ohecwr(259)), length));
		}

		/// <summary>
		/// Same dispatch pattern and implementation order as nhigir, but with its own set of range
		/// bounds, so one array length may select different implementations here and there.
		/// </summary>
		public static wxevis nhigis(byte[] data)
		{
			int length = data.Length;
			if (length >= wxfbbf.ohecwr(73) && length <= wxfbbf.ohecwr(75))
			{
				return new wxeviu();
			}
			if (length >= wxfbbf.ohecwr(81) && length <= wxfbbf.ohecwr(83))
			{
				return new wxeviv();
			}
			if (length >= wxfbbf.ohecwr(38) && length <= wxfbbf.ohecwr(50))
			{
				return new wxeviw();
			}
			if (length >= wxfbbf.ohecwr(98) && length <= wxfbbf.ohecwr(99))
			{
				return new wxevix();
			}
			if (length >= wxfbbf.ohecwr(111) && length <= wxfbbf.ohecwr(112))
			{
				return new wxeviy();
			}
			throw new ArgumentException(string.Format(wxevyi.bawrqv(wxfbbi.ohecxb("", 61911), wxfbbf.ohecwr(260)), length));
		}
	}
}
