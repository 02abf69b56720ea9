/*
 * Holds an immutable uint like PdfUInteger, but derives from lvmuch and can be bound to an lvmubt
 * document through the base constructor.
 */
using System.Diagnostics;
using System.Globalization;
namespace IronPdf.Extensions
{
	[DebuggerDisplay("({Value})")]
	internal sealed class PdfUIntegerObject : lvmuch
	{
		private readonly uint value;
		public uint Value => value;

		public PdfUIntegerObject()
		{
		}

		public PdfUIntegerObject(uint value)
		{
			this.value = value;
		}

		public PdfUIntegerObject(lvmubt document, uint value)
			: base(document)
		{
			this.value = value;
		}

		public override string ToString()
		{
			return value.ToString(CultureInfo.InvariantCulture);
		}

		internal override void ygrtln(lvmudp writer)
		{
			// Passes itself, then the raw value, then calls bxyvsj, whereas PdfUInteger passes
			// only itself.
			writer.bxyvsi(this);
			writer.bxyvsi(value);
			writer.bxyvsj();
		}
	}
}
