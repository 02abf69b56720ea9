/*
 * Holds a process-wide flag that, once MarkOutOfTimeFrame sets it, makes every
 * ThrowIfOutOfTimeFrame call throw a licensing exception.
 */
using IronSoftware.Licenses.Exceptions;

namespace IronPdf.Extensions
{
	internal sealed class TimeFrameLimit
	{
		private static bool isOutOfTimeFrame;

		static TimeFrameLimit()
		{
			xmuzqj.dmgoaw();
		}

		public static void ThrowIfOutOfTimeFrame()
		{
			if (isOutOfTimeFrame)
			{
				LicensingException.Throw("Reached the out of data time frame");
			}
		}

		internal static void MarkOutOfTimeFrame()
		{
			isOutOfTimeFrame = true;
		}
	}
}
