namespace IronPdf.Extensions
{
	/** State codes used by the streaming parser */
	internal sealed class ParserStateCode
	{
		/// <summary>
		/// None is -1, below Start at 0, so it never collides with another code.
		/// </summary>
		public const int Pending = 2;
		public const int Closed = 3;
		public const int Open = 1;
		public const int Start = 0;
		public const int None = -1;
	}
}
