/*
 * Ignores the incoming nodes and returns a one-element array holding only the context node.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal sealed class SelfStep : wxezvl
	{
		/// <summary>
		/// Shared single instance; the private constructor keeps other code from creating more.
		/// </summary>
		public static readonly SelfStep Instance = new SelfStep();

		private SelfStep()
		{
		}

		public override IEnumerable<wxezux> xtxbhu(wxezux context, IEnumerable<wxezux> nodes, bool flag)
		{
			wxezux[] array = new wxezux[1];
			wxezux[] array2 = array;
			int num = 0;
			wxezux item = context;
			array2[num] = item;
			return array;
		}
	}
}
