/*
 * Event data carrying a text value, which the constructor rejects with ArgumentNullException when
 * null, plus a wxevke result property that any holder may read or replace.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class wxevir : EventArgs
	{
		private string text;

		private wxevke result;

		public string qbxmrz => text;

		public wxevke qbxmsa
		{
			get
			{
				return result;
			}
			set
			{
				result = value;
			}
		}

		public wxevir(string text)
		{
			if (text == null)
			{
				throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 59573), wxfbbf.ohecwr(255)));
			}
			this.text = text;
		}
	}
}
