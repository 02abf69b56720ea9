/*
 * Exposes facts about the running process through the single shared instance lrdeal. Most
 * properties forward to other helpers on each read, and wtpedg has a fallback.
 */
using System;
using System.Diagnostics;

namespace IronPdf.Extensions
{

	/// <summary>
	/// Provides details about the runtime environment to the license validators.
	/// </summary>
	internal sealed class xmutzl : xmutyk
	{
		public static readonly xmutzl lrdeal = new xmutzl();

		public bool wtpedd => xmuueg.naxrgj;
		public string wtpede => xmuueg.naxrgk; 
		public bool wtpedf => xmuuef.cfucre(null);
		public string wtpedh => xmuudy.rqbxjt;
		public string wtpedj => wtpedh;
		public int wtpedg
		{
			get
			{
				try
				{
					return xmuudy.rqbxju;
				}
				catch (Exception)
				{
					// If reading xmuudy.rqbxju throws, the count becomes the number of running
					// processes with the current process's name.
					return Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName).Length;
				}
			}
		}
		public string wtpedi => xmuuef.cfucrf();
		public bool wtpedk => Environment.Is64BitProcess;

		/// <summary>
		/// A null validator yields an empty string instead of throwing.
		/// </summary>
		public string yrslgb(xmutyp validator) => validator != null ? validator.yroufy : string.Empty;
	}
}
