/*
 * Keeps an optional tab index and options, and dumps a core object to a stream through a new
 * EDOSDumpWrt given this instance.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class EDOSDumpExt2 : DumpExt, IDumpExt
	{
		private int? iTabIndex;
		private DumpOptions? dOptions;

		public int? iTijTabIndex
		{
			get => iTabIndex;
			set => iTabIndex = value;
		}

		public DumpOptions? dToPdfOptions
		{
			get => dOptions;
			set => dOptions = value;
		}

		/// <summary>
		/// A new writer is created on every call, so nothing is cached here between calls.
		/// </summary>
		public void ExtToDump<T>(CoreBalCpyObj<T> core_obj, Stream s) where T : struct, FlCorCpyObj<T> => new EDOSDumpWrt(this).DumpPdfCore<T>(core_obj, s);
	}
}
