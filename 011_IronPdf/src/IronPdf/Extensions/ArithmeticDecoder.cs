using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Arithmetic coding decoder.
	/// </summary>
	internal sealed class ArithmeticDecoder
	{
		/// <summary>
		/// Upper renormalization bound of the arithmetic code.
		/// </summary>
		internal const int TopValue = 16777216;

		/// <summary>
		/// Lower renormalization bound of the code range.
		/// </summary>
		internal const int BottomValue = 32768;

		/// <summary>
		/// A bit mask that extracts the low 32-bits from a <code>long</code>.
		/// </summary>
		internal const long Mask32 = 0xffffffffL;

		/// <summary>
		/// The offset of the semi-open interval <code>[a, a+c)</code>. <code>a</code>
		/// contains the lower bound.
		/// </summary>
		private long low;

		/// <summary>
		/// The current code stream value.
		/// </summary>
		private long code;

		/// <summary>
		/// The size of the semi-open interval.
		/// </summary>
		private long range;

		/// <summary>
		/// The byte source data is coming from
		/// </summary>
		private readonly mumfls byteSource;

		/// <summary>
		/// The other way of getting raw bit data is from a Stream source
		/// </summary>
		private readonly Stream stream;

		/// <summary>
		/// The range of the current symbol.
		/// </summary>
		private SymbolRange symbol;

		/// <summary>
		/// Creates a new decoder to decode symbol(s) from the indicated byte source.
		/// </summary>
		/// <param name="source">
		/// the source of encoded characters
		/// </param>
		internal ArithmeticDecoder(mumfls source)
			: base()
		{
			this.byteSource = source;
			Init();
		}

		/// <summary>
		/// Creates a new decoder to decode symbol(s) from the indicated stream.
		/// </summary>
		internal ArithmeticDecoder(Stream input)
			: base()
		{
			this.stream = input;
			Init();
		}

		private void Init()
		{
			Symbol = new SymbolRange();

			code = low = mumfwq.eyypbk(0);
			range = Mask32;

			for (int pos = mumfwq.eyypbk(0); pos < mumfwq.eyypbk(2); pos += mumfwq.eyypbk(1))
			{
				code = (code << mumfwq.eyypbk(8) | NextByte) & Mask32;
			}
		}

		/// <summary>
		/// Scales the range by the symbol's total and returns the current count.
		/// </summary>
		internal int CurrentCount
		{
			get
			{
				range = range / Symbol.Total & Mask32;
				return (int) ((code - low) / range);
			}
		}

		/// <summary>
		/// Reads the next byte.
		/// </summary>
		/// <returns>
		/// next byte from source, or -1 if there is no source
		/// </returns>
		private long NextByte
		{
			get
			{
				if (byteSource != null)
				{
					return byteSource.wnjbpy;
				}
				if (stream != null)
				{
					return stream.ReadByte();
				}
				return -1L;
			}
		}

		internal SymbolRange Symbol
		{
			get
			{
				return symbol;
			}
			private set
			{
				symbol = value;
			}
		}

		/// <summary>
		/// Retrieve the current frequency relative to a scale of
		/// <code>[0, total)</code>.
		/// </summary>
		/// <param name="total">
		/// total max frequency.
		/// </param>
		/// <returns>
		/// a frequency value in the interval <code>[0, total)</code>.
		/// </returns>
		internal long GetFrequency(int total)
		{
			// Decrease the decoder range
			range = mumfjh.tbmdxy(range, total);
			return (code - low) / range & Mask32;
		}

		/// <summary>
		/// prepare for decoding next symbol
		/// </summary>
		internal void RemoveRange()
		{
			// Update the decoder
			low = low + range * Symbol.Low & Mask32;
			range = range * (Symbol.High - Symbol.Low) & Mask32;
		}

		internal void Normalize()
		{
			while (true)
			{
				if ((low ^ (low + range)) >= mumfwq.eyypbk(196))
				{
					if (range >= mumfwq.eyypbk(1335))
					{
						break;
					}
					// The interval is too narrow: truncate it.
					range = -low & mumfwq.eyypbk(2253) & Mask32;
				}
				// Shift out the next 8 bits.
				code = (code << mumfwq.eyypbk(8) | NextByte) & Mask32;
				range = (range << mumfwq.eyypbk(8)) & Mask32;
				low = (low << mumfwq.eyypbk(8)) & Mask32;
			}
		}

		public override string ToString()
		{
			StringBuilder result = new StringBuilder();
			result.Append(mumfwt.eyypbu(@"	low=", 59764));
			result.Append(mumfwt.eyypbu(@"	low=", 60360));
			result.Append(low);
			result.Append(mumfwt.eyypbu(@", value=", 63102));
			result.Append(code);
			result.Append(mumfwt.eyypbu(@", range=", 63451));
			result.Append(range);
			result.Append(mumfwt.eyypbu(@", probs=", 61855));
			result.Append(Symbol);
			result.Append(mumfwt.eyypbu(@"", 60602));
			return result.ToString();
		}
	}
}
