/*
 * Integer status codes for events; the values do not follow declaration order, for example Failed
 * is 4 and Skipped is 5.
 */
namespace IronPdf.Extensions
{
	internal sealed class EventCodes
	{
		public const int Default = 0;

		public const int Started = 1;

		public const int Finished = 2;

		public const int Skipped = 5;

		public const int Failed = 4;

		public const int Unknown = -1;

		public const int Pending = 3;

		public EventCodes()
		{
		}
	}
}
