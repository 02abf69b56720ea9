/*
 * Builds a dqutgm element for a document by copying an index from source.xsfxpk and a title from
 * source.gyacbm. It also holds six encoded byte fragments and a date formatter.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class dqutji : dqutgm
	{
		public dqutji(dqutje document, dqutev source) : base(document)
		{
			index = source.xsfxpk;
			
			title = source.gyacbm;
		}
		
		private string FormatDate(string text)
		{
			DateTime value;
			try
			{
				value = DateTime.Parse(text);
			}
			catch
			{
				value = DateTime.Now;
			}
			
			return value.ToString(dquyji.rdaihe(515492));
		}
		
		private readonly string title = string.Empty;
		
		/// <summary>
		/// The -1 default is always replaced by the constructor.
		/// </summary>
		private readonly int index = -1;
		
		private static readonly byte[] fragmentA = dqutdt.lcnfjw(dquyji.rdaihe(515561));
		private static readonly byte[] fragmentB = dqutdt.lcnfjw(dquyji.rdaihe(515614));
		private static readonly byte[] fragmentC = dqutdt.lcnfjw(dquyji.rdaihe(515641));
		private static readonly byte[] fragmentD = dqutdt.lcnfjw(dquyji.rdaihe(515587));
		private static readonly byte[] fragmentE = dqutdt.lcnfjw(dquyji.rdaihe(515553));
		private static readonly byte[] fragmentF = dqutdt.lcnfjw(dquyji.rdaihe(515592));
	}
}
