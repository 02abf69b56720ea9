/*
 * A concrete field whose instruction body is one fixed token and whose result body is empty.
 * Constructors that take no writer pass null, so a writer must be set through vtybcd before the
 * group output uses it.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class oqlfvz : oqlfvy
	{
		private static readonly byte[] instructionText = oqlfqt.auxk(oqlkwk.mkhgyn(291115));

		public oqlfvz()
			: base((oqlfwe)null)
		{
		}

		public oqlfvz(oqlfqw properties)
			: base((oqlfwe)null, properties)
		{
		}

		public oqlfvz(oqlfwe writer)
			: base(writer)
		{
		}

		public oqlfvz(oqlfwe writer, oqlfqw properties)
			: base(writer, properties)
		{
		}

		protected override void vajbjd(Stream stream)
		{
			stream.Write(instructionText, 0, instructionText.Length);
		}

		/// <summary>
		/// Writes nothing, so the result section holds only its start and end tokens.
		/// </summary>
		protected override void vajbje(Stream stream)
		{
		}
	}
}
