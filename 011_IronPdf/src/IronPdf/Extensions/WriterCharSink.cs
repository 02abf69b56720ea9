using System.Threading.Tasks;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Character sink that forwards to a writer.
	/// </summary>
	internal class WriterCharSink : CharSink
	{
		/// <summary>
		/// The writer the characters are forwarded to.
		/// </summary>
		private lvmxjw writer;

		/// <summary>
		/// Simple constructor.
		/// </summary>
		/// <param name="writer">The writer to forward characters to.</param>
		internal WriterCharSink(lvmxjw writer) => this.writer = writer;

		/// <summary>
		/// Writes a block of characters to the writer.
		/// </summary>
		/// <param name="chars">The character array to write from.</param>
		/// <param name="offset">The position within the array.</param>
		/// <param name="count">The number of characters to write.</param>
		internal override void Write(char[] chars, int offset, int count) => writer.sqyrcc(chars, offset, count);

		/// <summary>
		/// Asynchronous writing is not supported.
		/// </summary>
		/// <param name="chars">The character array to write from.</param>
		/// <param name="offset">The position within the array.</param>
		/// <param name="count">The number of characters to write.</param>
		/// <returns>Never returns; always throws.</returns>
		internal Task otsqap(char[] chars, int offset, int count) => throw lvmxho.grlaex;
	}
}
