/*
 * Keeps a required mumafq source and reports whether a string passes mumakb.jivfwk, treating any
 * thrown exception as invalid.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class SafeStringCheck
	{
		public SafeStringCheck(mumafq source)
		{
			if (source == null)
			{
				throw new ArgumentNullException("source");
			}
			this._source = source;
		}

		public bool IsValid(string value)
		{
			try
			{
				return mumakb.jivfwk(value);
			}
			catch (Exception)
			{
			}
			return false;
		}

		private mumafq _source;
	}
}
