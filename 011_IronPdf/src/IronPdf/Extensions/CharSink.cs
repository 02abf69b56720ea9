namespace IronPdf.Extensions
{
	/// <summary>
	/// Abstract target for blocks of characters.
	/// </summary>
	internal abstract class CharSink
	{
		internal const int MaxLineLength = 76;

		/// <summary>
		/// Fifty-seven bytes in groups of three make 19 groups, and at four characters each that is
		/// 76, matching the line length.
		/// </summary>
		internal const int MaxLineBytes = 57;

		private byte[] byteBuffer;

		private int byteCount;

		private char[] charBuffer;

		/// <summary>
		/// Creates the sink and its character buffer.
		/// </summary>
		internal CharSink() => charBuffer = new char[lvmxrj.dykfqh(126)];

		/// <summary>
		/// Writes a range of characters.
		/// </summary>
		/// <param name="chars">The character array to copy from.</param>
		/// <param name="offset">The position within the array.</param>
		/// <param name="count">The number of characters to write.</param>
		internal abstract void Write(char[] chars, int offset, int count);
	}
}
