using System;
namespace IronPdf.Extensions
{
	internal static class fvduyj
	{
		public static DateTime atpjye
		{
			get
			{
				return fvduyj.startTime;
			}
		}
		/// <summary>
		/// Set once when the type is first initialised, so every read returns the same UTC instant.
		/// </summary>
		private static readonly DateTime startTime = DateTime.UtcNow;
	}
}
