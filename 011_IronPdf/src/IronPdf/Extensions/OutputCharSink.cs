namespace IronPdf.Extensions
{
	/// <summary>
	/// Character sink that forwards to an output object.
	/// </summary>
	internal class OutputCharSink : CharSink
	{
		/// <summary>
		/// The output the characters are forwarded to.
		/// </summary>
		private lvmxjs output;

		/// <summary>
		/// Simple constructor.
		/// </summary>
		/// <param name="output">The output to forward characters to.</param>
		internal OutputCharSink(lvmxjs output) => this.output = output;

		/// <summary>
		/// Writes a block of characters to the output.
		/// </summary>
		/// <param name="chars">The character array to write from.</param>
		/// <param name="offset">The position within the array.</param>
		/// <param name="count">The number of characters to write.</param>
		internal override void Write(char[] chars, int offset, int count) => output.xgmyao(chars, offset, count);
	}
}
