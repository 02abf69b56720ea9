/*
 * Keeps its own array of tomjvj items, taken from a slice of a caller's array. It exposes how many
 * items it holds through ynfubs and each item by position through ygpfmj.
 */
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Web;
using IronPdf.ClassExtenders.SaveAsOutputs;
using IronPdf.Editing;
using IronPdf.Headers;
using IronPdf.Headers.Footers;
using IronPdf.Javascript;
using IronPdf.Logging;
using IronPdf.Rendering;
using IronPdf.Security;
using IronPdf.Signing;
using IronPdf.Support;

namespace IronPdf.Extensions
{
	internal sealed class tomjvt : tomjvi
	{
		private readonly tomjvj[] items;
		/// <summary>
		/// Writes into a new array, so later changes to the slots of source don't reach items. A
		/// negative count throws OverflowException, and reading past the end of source throws
		/// IndexOutOfRangeException.
		/// </summary>
		private static tomjvj[] CopyRange(tomjvj[] source, int offset, int count) 
		{
			tomjvj[] copy = new tomjvj[count];
			for (int index = tomokh.bfpxhg(0); index < count; index += tomokh.bfpxhg(1)) 
			{
				copy[index] = source[offset + index];
			} 
			return copy; 
		}
		public tomjvt(tomjvj[] source, int offset, int count) 
		{
			items = CopyRange(source, offset, count); 
		}
		public int ynfubs
		{ 
			get 
			{
				return items.Length; 
			} 
		}
		/// <summary>
		/// An index outside the stored array throws IndexOutOfRangeException.
		/// </summary>
		public tomjvj ygpfmj(int index) 
		{ 
			return items[index]; 
		} 
	}
}
