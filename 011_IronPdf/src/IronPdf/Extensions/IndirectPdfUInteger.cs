namespace IronPdf.Extensions
{
	using System.Diagnostics;
	using System.Globalization;

	/// <summary>
	/// An unsigned number written as its own numbered object, with a header and trailer around the
	/// bare digits.
	/// </summary>
	[DebuggerDisplay("({Value})")]
	internal sealed class IndirectPdfUInteger : fvdzop
	{
		/// <summary>
		/// The parameterless constructor leaves this at 0, and it cannot change afterwards.
		/// </summary>
		private readonly uint value;

		/// <summary>
		///     Initializes a new instance of the <see cref="IndirectPdfUInteger" /> class.
		/// </summary>
		public IndirectPdfUInteger()
		{
		}

		/// <summary>
		///     Initializes a new instance of the <see cref="IndirectPdfUInteger" /> class.
		/// </summary>
		public IndirectPdfUInteger(uint value)
		{
			this.value = value;
		}

		/// <summary>
		///     Initializes a new instance of the <see cref="IndirectPdfUInteger" /> class.
		/// </summary>
		public IndirectPdfUInteger(fvdzob document, uint value) : base(document)
		{
			this.value = value;
		}

		/// <summary>
		///     Returns the value as PDF string.
		/// </summary>
		public override string ToString()
		{
			return value.ToString(CultureInfo.InvariantCulture);
		}

		internal override void yrpuhe(fvdzqf writer)
		{
			writer.cmpobd(this);
			// The number must be written after the object header and before the trailer.
			writer.cmpoas(value);
			writer.cmpobh();
		}

		/// <summary>
		///     Gets the value.
		/// </summary>
		public uint Value
		{
			get { return value; }
		}
	}
}
