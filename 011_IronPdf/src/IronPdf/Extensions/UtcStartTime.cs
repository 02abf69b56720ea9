/*
 * Captures the current UTC time once, during static initialization, and returns that same value on
 * every read.
 */
using System;
namespace IronPdf.Extensions
{
	internal static class UtcStartTime
	{
		public static DateTime Value
		{
			get
			{
				return UtcStartTime.startTime;
			}
		}
		private static readonly DateTime startTime = DateTime.UtcNow;
	}
}
