/*
 * Event data carrying a text value, which the constructor rejects with ArgumentNullException when
 * null, plus a wxevmj result property that any holder may read or replace.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class wxeviq : EventArgs
	{
		private string text;

		private wxevmj result;

		public string bpcjlx => text;

		public wxevmj bpcjly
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

		public wxeviq(string text)
		{
			if (text == null)
			{
				throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 58348), wxfbbf.ohecwr(254)));
			}
			this.text = text;
		}
	}
}
