/*
 * Serializes a nested, marker-delimited record to a stream in one fixed order. It writes
 * formattingWriter's prefix, then an outer group opened by affmzw with fieldKeyword and any
 * enabled modifier keywords. Next come an instruction group, whose body a subclass writes in
 * xdruwj, and a result group, whose body it writes in xdruwk. Last come the closing bytes and
 * formattingWriter's suffix. The flag setters only change which optional keywords and suffix the
 * next ytfqff call emits. affnaf and formattingWriter are shared state that ytfqfe and the vgrhak
 * setter keep in step.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal abstract class wwbkcd : wwbjwv, wwbjzo, wwbjxr
	{
		public const double affmzk = 20.0;

		private static readonly byte[] instructionSuffix;

		private static readonly byte[] fieldKeyword;

		private static readonly byte[] firstModifierKeyword;

		private static readonly byte[] secondModifierKeyword;

		private static readonly byte[] instructionKeyword;

		private static readonly byte[] thirdModifierKeyword;

		private static readonly byte[] fourthModifierKeyword;

		private static readonly byte[] resultKeyword;

		/// <summary>
		/// The static constructor fills these marker arrays once, and subclasses reuse them; wwbkcg
		/// writes affmzw, affmzv and affmzt directly.
		/// </summary>
		public static readonly byte[] affmzt;

		public static readonly byte[] affmzu;

		public static readonly byte[] affmzv;

		public static readonly byte[] affmzw;

		private bool appendSuffix;
		
		private bool firstModifier;
		
		private bool secondModifier;
		
		private bool thirdModifier;
		
		private bool fourthModifier;
		
		/// <summary>
		/// formattingWriter holds its own reference to the content, so replacing affnaf must go
		/// through ytfqfe, or the writer keeps the old value.
		/// </summary>
		private wwbkak formattingWriter;
		
		private bool firstOption;
		
		private bool secondOption;
		
		/// <summary>
		/// affnaf may be null, since subclass constructors pass null; a subclass that calls into it
		/// must have it set through ytfqfe before ytfqff runs.
		/// </summary>
		protected wwbkcj affnaf;
		
		protected abstract void xdruwj(Stream output);

		protected abstract void xdruwk(Stream output);

		protected wwbkcd(wwbkcj content) : this(content, new wwbjxb())
		{
		}

		/// <summary>
		/// formattingWriter is built from the same content and settings, so both start out in step.
		/// </summary>
		protected wwbkcd(wwbkcj content, wwbjxb settings) : base(string.Empty, settings)
		{
			affnaf = content;
			formattingWriter = new wwbkak(affnaf, settings);
		}

		/// <summary>
		/// Modifier keywords follow fieldKeyword in this fixed order, whatever order their setters
		/// were called in; with all four flags false, only affmzw and fieldKeyword are written.
		/// </summary>
		private void WriteFieldStart(Stream output)
		{
			output.Write(affmzw, wwbpct.dulxbi(0), affmzw.Length);

			output.Write(fieldKeyword, wwbpct.dulxbi(0), fieldKeyword.Length);

			if (firstModifier)
			{
				output.Write(firstModifierKeyword, wwbpct.dulxbi(0), firstModifierKeyword.Length);
			}

			if (secondModifier)
			{
				output.Write(secondModifierKeyword, wwbpct.dulxbi(0), secondModifierKeyword.Length);
			}

			if (thirdModifier)
			{
				output.Write(thirdModifierKeyword, wwbpct.dulxbi(0), thirdModifierKeyword.Length);
			}

			if (fourthModifier)
			{
				output.Write(fourthModifierKeyword, wwbpct.dulxbi(0), fourthModifierKeyword.Length);
			}
		}

		private void WriteFieldEnd(Stream output)
		{
			output.Write(affmzt, wwbpct.dulxbi(0), affmzt.Length);
		}

		private void WriteInstructionStart(Stream output)
		{
			output.Write(affmzw, wwbpct.dulxbi(0), affmzw.Length);
			output.Write(instructionKeyword, wwbpct.dulxbi(0), instructionKeyword.Length);
			output.Write(affmzv, wwbpct.dulxbi(0), affmzv.Length);
		}

		/// <summary>
		/// When appendSuffix is set, an extra affmzv separates the subclass's instruction body from
		/// instructionSuffix; affmzt then closes the group opened in WriteInstructionStart.
		/// </summary>
		private void WriteInstructionEnd(Stream output)
		{
			if (appendSuffix)
			{
				output.Write(affmzv, wwbpct.dulxbi(0), affmzv.Length);
				output.Write(instructionSuffix, wwbpct.dulxbi(0), instructionSuffix.Length);
			}

			output.Write(affmzt, wwbpct.dulxbi(0), affmzt.Length);
		}

		private void WriteResultStart(Stream output)
		{
			output.Write(affmzw, wwbpct.dulxbi(0), affmzw.Length);
			output.Write(resultKeyword, wwbpct.dulxbi(0), resultKeyword.Length);
			output.Write(affmzv, wwbpct.dulxbi(0), affmzv.Length);
		}

		private void WriteResultEnd(Stream output)
		{
			// This affmzv mirrors the one after resultKeyword, so the result body sits between two
			// separators.
			output.Write(affmzv, wwbpct.dulxbi(0), affmzv.Length);
			output.Write(affmzt, wwbpct.dulxbi(0), affmzt.Length);
		}

		public override bool rpgdde()
		{
			return wwbpct.dulxbi(0) != 0;
		}

		public bool nmxcyy()
		{
			return appendSuffix;
		}

		public bool nmxcyz()
		{
			return firstModifier;
		}

		public bool nmxcza()
		{
			return secondModifier;
		}

		public bool nmxczb()
		{
			return thirdModifier;
		}

		public bool nmxczc()
		{
			return fourthModifier;
		}

		public bool nmxczd()
		{
			return firstOption;
		}

		public bool nmxcze()
		{
			return secondOption;
		}

		public void nmxcyy(bool value)
		{
			appendSuffix = value;
		}

		public void nmxcyz(bool value)
		{
			firstModifier = value;
		}

		public void nmxcza(bool value)
		{
			secondModifier = value;
		}

		public void nmxczb(bool value)
		{
			thirdModifier = value;
		}

		public void nmxczc(bool value)
		{
			fourthModifier = value;
		}

		public void ytfqfc(bool value)
		{
			firstOption = value;
		}

		public void ytfqfd(bool value)
		{
			secondOption = value;
		}

		public void ytfqfe(wwbkcj content)
		{
			affnaf = content;
			formattingWriter.ytfqfe(affnaf);
		}

		public virtual void ytfqff(Stream output)
		{
			// The prefix is written before the first group byte and the suffix after the last, so
			// every group lies inside whatever formattingWriter adds.
			formattingWriter.ytfqfi(output);

			// Each of the three Start methods writes one affmzw and each of the three End methods
			// writes one affmzt, so nesting depth runs 1, 2, 1, 2, 1, 0 and the output ends
			// balanced.
			WriteFieldStart(output);
			WriteInstructionStart(output);
			xdruwj(output);
			WriteInstructionEnd(output);
			WriteResultStart(output);
			xdruwk(output);
			WriteResultEnd(output);
			WriteFieldEnd(output);

			formattingWriter.ytfqfj(output);
		}

		public override wwbjxb vgrhak
		{
			set
			{
				base.vgrhak = value;
				// This rebuilds the writer with the current affnaf so that new settings apply on
				// the next ytfqff call; the previous writer is dropped.
				formattingWriter = new wwbkak(affnaf, value);
			}
		}

		/// <summary>
		/// Runs once before first use; each of the four marker arrays holds exactly one byte.
		/// </summary>
		static wwbkcd()
		{
			instructionSuffix = wwbjwy.avcj(wwbpcs.dulxbi(315055));
			fieldKeyword = wwbjwy.avcj(wwbpcs.dulxbi(315047));
			firstModifierKeyword = wwbjwy.avcj(wwbpcs.dulxbi(315011));
			secondModifierKeyword = wwbjwy.avcj(wwbpcs.dulxbi(315029));
			instructionKeyword = wwbjwy.avcj(wwbpcs.dulxbi(315068));
			thirdModifierKeyword = wwbjwy.avcj(wwbpcs.dulxbi(315016));
			fourthModifierKeyword = wwbjwy.avcj(wwbpcs.dulxbi(315244));
			resultKeyword = wwbjwy.avcj(wwbpcs.dulxbi(315057));

			affmzt = new byte[wwbpct.dulxbi(1)];
			affmzt[wwbpct.dulxbi(0)] = (byte)wwbpct.dulxbi(72);

			affmzu = new byte[wwbpct.dulxbi(1)];
			affmzu[wwbpct.dulxbi(0)] = (byte)wwbpct.dulxbi(67);

			affmzv = new byte[wwbpct.dulxbi(1)];
			affmzv[wwbpct.dulxbi(0)] = (byte)wwbpct.dulxbi(36);

			affmzw = new byte[wwbpct.dulxbi(1)];
			affmzw[wwbpct.dulxbi(0)] = (byte)wwbpct.dulxbi(70);
		}
	}
}
