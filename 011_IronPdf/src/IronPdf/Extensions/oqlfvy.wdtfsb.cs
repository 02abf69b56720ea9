/*
 * Writes a field as a fixed sequence of byte tokens to a stream. The sequence is: the group opened
 * by groupWriter, then a field start with up to four optional modifier tokens, then an instruction
 * section and a result section, then the field close and the group close. Subclasses supply only
 * the bodies of the two sections, through vajbjd and vajbje. The writer in wdtfup and groupWriter
 * are shared state: groupWriter is built from the writer and the properties, so it is rebuilt or
 * updated whenever either changes.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal abstract class oqlfvy : oqlfqq, oqlftj, oqlfrm
	{
		public const double wdtftu = 20.0;

		private static readonly byte[] formatSwitchToken;

		private static readonly byte[] fieldToken;

		private static readonly byte[] firstModifierToken;

		private static readonly byte[] secondModifierToken;

		private static readonly byte[] instructionToken;

		private static readonly byte[] thirdModifierToken;

		private static readonly byte[] fourthModifierToken;

		private static readonly byte[] resultToken;

		/// <summary>
		/// These four single-byte tokens are public so subclasses can reuse them. In this code
		/// wdtfug opens each section, wdtfud closes it, and wdtfuf separates a section's keyword
		/// from its content.
		/// </summary>
		public static readonly byte[] wdtfud;

		public static readonly byte[] wdtfue;

		public static readonly byte[] wdtfuf;

		public static readonly byte[] wdtfug;

		private bool writeFormatSwitch;

		private bool writeFirstModifier;

		private bool writeSecondModifier;

		private bool writeThirdModifier;

		private bool writeFourthModifier;

		/// <summary>
		/// Opens and closes the group around the whole field in yasrdg.
		/// </summary>
		private oqlfuf groupWriter;

		private bool firstOption;

		private bool secondOption;

		protected oqlfwe wdtfup;

		/// <summary>
		/// Writes the instruction body, between WriteInstructionStart and WriteInstructionEnd;
		/// vajbje writes the result body, between WriteResultStart and WriteResultEnd.
		/// </summary>
		protected abstract void vajbjd(Stream stream);

		protected abstract void vajbje(Stream stream);

		static oqlfvy()
		{
			formatSwitchToken = oqlfqt.auxk(oqlkwk.mkhgyn(291059));
			fieldToken = oqlfqt.auxk(oqlkwk.mkhgyn(291008));
			firstModifierToken = oqlfqt.auxk(oqlkwk.mkhgyn(291022));
			secondModifierToken = oqlfqt.auxk(oqlkwk.mkhgyn(291120));
			instructionToken = oqlfqt.auxk(oqlkwk.mkhgyn(291051));
			thirdModifierToken = oqlfqt.auxk(oqlkwk.mkhgyn(291036));
			fourthModifierToken = oqlfqt.auxk(oqlkwk.mkhgyn(291129));
			resultToken = oqlfqt.auxk(oqlkwk.mkhgyn(291031));
			wdtfud = new byte[] { (byte)oqlkwl.mkhgyn(69) };
			wdtfue = new byte[] { (byte)oqlkwl.mkhgyn(66) };
			wdtfuf = new byte[] { (byte)oqlkwl.mkhgyn(36) };
			wdtfug = new byte[] { (byte)oqlkwl.mkhgyn(67) };
		}

		protected oqlfvy(oqlfwe writer)
			: this(writer, new oqlfqw())
		{
		}

		protected oqlfvy(oqlfwe writer, oqlfqw properties)
			: base(string.Empty, properties)
		{
			// Subclasses often pass a null writer here, so wdtfup may stay null until vtybcd
			// supplies one.
			wdtfup = writer;
			groupWriter = new oqlfuf(wdtfup, properties);
		}

		public override oqlfqw rbsvgg
		{
			set
			{
				base.rbsvgg = value;
				// Rebuilds groupWriter because it captured the old properties in the constructor;
				// without this, the group output would keep using them.
				groupWriter = new oqlfuf(wdtfup, value);
			}
		}

		/// <summary>
		/// Writes the modifiers in the fixed order first to fourth, each only when its flag is set.
		/// For example, with only the second and fourth flags set, the output is wdtfug,
		/// fieldToken, secondModifierToken, fourthModifierToken.
		/// </summary>
		private void WriteFieldStart(Stream stream)
		{
			stream.Write(wdtfug, 0, wdtfug.Length);
			stream.Write(fieldToken, 0, fieldToken.Length);
			if (writeFirstModifier)
			{
				stream.Write(firstModifierToken, 0, firstModifierToken.Length);
			}
			if (writeSecondModifier)
			{
				stream.Write(secondModifierToken, 0, secondModifierToken.Length);
			}
			if (writeThirdModifier)
			{
				stream.Write(thirdModifierToken, 0, thirdModifierToken.Length);
			}
			if (writeFourthModifier)
			{
				stream.Write(fourthModifierToken, 0, fourthModifierToken.Length);
			}
		}

		private void WriteFieldEnd(Stream stream)
		{
			stream.Write(wdtfud, 0, wdtfud.Length);
		}

		private void WriteInstructionStart(Stream stream)
		{
			stream.Write(wdtfug, 0, wdtfug.Length);
			stream.Write(instructionToken, 0, instructionToken.Length);
			stream.Write(wdtfuf, 0, wdtfuf.Length);
		}

		private void WriteInstructionEnd(Stream stream)
		{
			// When the flag is set, the format switch follows the instruction body after a wdtfuf
			// separator, and it comes before the closing wdtfud.
			if (writeFormatSwitch)
			{
				stream.Write(wdtfuf, 0, wdtfuf.Length);
				stream.Write(formatSwitchToken, 0, formatSwitchToken.Length);
			}
			stream.Write(wdtfud, 0, wdtfud.Length);
		}

		private void WriteResultStart(Stream stream)
		{
			stream.Write(wdtfug, 0, wdtfug.Length);
			stream.Write(resultToken, 0, resultToken.Length);
			stream.Write(wdtfuf, 0, wdtfuf.Length);
		}

		private void WriteResultEnd(Stream stream)
		{
			stream.Write(wdtfuf, 0, wdtfuf.Length);
			stream.Write(wdtfud, 0, wdtfud.Length);
		}

		/// <summary>
		/// Returns false for this type and for every subclass shown here.
		/// </summary>
		public override bool uyftky()
		{
			return false;
		}

		public bool dndhvz()
		{
			return writeFormatSwitch;
		}

		public bool dndhwa()
		{
			return writeFirstModifier;
		}

		public bool dndhwb()
		{
			return writeSecondModifier;
		}

		public bool dndhwc()
		{
			return writeThirdModifier;
		}

		public bool dndhwd()
		{
			return writeFourthModifier;
		}

		public bool dndhwe()
		{
			return firstOption;
		}

		public bool dndhwf()
		{
			return secondOption;
		}

		public void dndhvz(bool value)
		{
			writeFormatSwitch = value;
		}

		public void dndhwa(bool value)
		{
			writeFirstModifier = value;
		}

		public void dndhwb(bool value)
		{
			writeSecondModifier = value;
		}

		public void dndhwc(bool value)
		{
			writeThirdModifier = value;
		}

		public void dndhwd(bool value)
		{
			writeFourthModifier = value;
		}

		public void vtybcb(bool value)
		{
			firstOption = value;
		}

		public void vtybcc(bool value)
		{
			secondOption = value;
		}

		public void vtybcd(oqlfwe writer)
		{
			wdtfup = writer;
			// Passes the new writer on so that groupWriter and the section bodies write through
			// the same object.
			groupWriter.vtybcd(wdtfup);
		}

		/// <summary>
		/// Each start call is paired with its end call, and the field wraps both sections, so
		/// reordering these calls would unbalance the tokens. Subclasses that override this method,
		/// as oqlfwb does, skip groupWriter entirely.
		/// </summary>
		public virtual void yasrdg(Stream stream)
		{
			groupWriter.vtybcg(stream);
			WriteFieldStart(stream);
			WriteInstructionStart(stream);
			vajbjd(stream);
			WriteInstructionEnd(stream);
			WriteResultStart(stream);
			vajbje(stream);
			WriteResultEnd(stream);
			WriteFieldEnd(stream);
			groupWriter.vtybch(stream);
		}
	}
}
