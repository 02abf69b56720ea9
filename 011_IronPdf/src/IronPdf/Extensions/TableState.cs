/*
 * Holds working state in public fields: a header plus three integer arrays and a byte buffer, each
 * created per instance with a length from fvedlp.igfdbs.
 */
using System;
using IronPdf.Editing;
using System.Runtime;
using System.Security;
using IronPdf.Internal;
using IronPdf.Native.Rendering;
using IronPdf.Logging;
using IronPdf.Models;
using IronPdf.Rendering;
using System.Resources;

#pragma warning disable 0169
#pragma warning disable 1591
#pragma warning disable 1573
#pragma warning disable 0414

namespace IronPdf.Extensions
{
	internal sealed class TableState
	{
		/// <summary>
		/// Not set here, so it keeps its default until a caller assigns it.
		/// </summary>
		public fvdvhx Header;

		/// <summary>
		/// Field initializers run for every new instance, so each instance gets its own arrays
		/// rather than shared ones.
		/// </summary>
		public int[] FirstTable = new int[fvedlp.igfdbs(83)];

		public int[] SecondTable = new int[fvedlp.igfdbs(82)];

		public int[] ThirdTable = new int[fvedlp.igfdbs(16)];

		public byte[] Buffer = new byte[fvedlp.igfdbs(16)];
	}
}
