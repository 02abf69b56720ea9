/*
 * Writes one fixed sequence of byte blocks to a stream, with subclasses filling in two slots.
 * ytkdje first lets the wrapper write its opening, then writes the header, the section, the
 * subclass prefix, the optional trailer block, the body start, the subclass content, the body end
 * and the group end, and finally lets the wrapper write its closing. Boolean flags set through the
 * pjymn* setters decide which optional blocks are written. The provider and the encoding are
 * shared with the wrapper, so both setters rebuild or update it.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal abstract class newzyg : newzsy, newzvr, newztu
	{
		/// <summary>
		/// Read by subclasses in WriteContent or ytkdje, and also held by the wrapper; vwolhm
		/// changes both together.
		/// </summary>
		protected newzym textProvider;

		public const double jtkvkz = 20.0;

		/// <summary>
		/// When true, WriteOptionalBlockEnd writes jtkvkk and trailerBytes before its closing
		/// jtkvki.
		/// </summary>
		private bool writeTrailer;

		/// <summary>
		/// Each of the four writeOption flags adds one block to the header, always in the order
		/// one, two, three, four.
		/// </summary>
		private bool writeOptionOne;

		private bool writeOptionTwo;

		private bool writeOptionThree;

		private bool writeOptionFour;

		private newzwn wrapper;

		private bool optionFive;

		private bool optionSix;

		private static readonly byte[] trailerBytes;

		private static readonly byte[] headerBytes;

		private static readonly byte[] optionOneBytes;

		private static readonly byte[] optionTwoBytes;

		private static readonly byte[] sectionBytes;

		private static readonly byte[] optionThreeBytes;

		private static readonly byte[] optionFourBytes;

		private static readonly byte[] bodyStartBytes;

		public static readonly byte[] jtkvki;

		public static readonly byte[] jtkvkj;

		public static readonly byte[] jtkvkk;

		public static readonly byte[] jtkvkl;

		protected abstract void WritePrefix(Stream stream);

		protected abstract void WriteContent(Stream stream);

		protected newzyg(newzym provider)
			: this(provider, new newzte())
		{
		}

		protected newzyg(newzym provider, newzte encoding)
			: base(string.Empty, encoding)
		{
			textProvider = provider;
			// The wrapper captures both the provider and the encoding, so it must be rebuilt
			// whenever the encoding changes.
			wrapper = new newzwn(textProvider, encoding);
		}

		/// <summary>
		/// The order is jtkvkl, then headerBytes, then the enabled option blocks; with every flag
		/// false only the first two are written.
		/// </summary>
		private void WriteHeader(Stream stream)
		{
			stream.Write(jtkvkl, 0, jtkvkl.Length);
			stream.Write(headerBytes, 0, headerBytes.Length);
			if (writeOptionOne)
			{
				stream.Write(optionOneBytes, 0, optionOneBytes.Length);
			}
			if (writeOptionTwo)
			{
				stream.Write(optionTwoBytes, 0, optionTwoBytes.Length);
			}
			if (writeOptionThree)
			{
				stream.Write(optionThreeBytes, 0, optionThreeBytes.Length);
			}
			if (writeOptionFour)
			{
				stream.Write(optionFourBytes, 0, optionFourBytes.Length);
			}
		}

		private void WriteGroupEnd(Stream stream)
		{
			stream.Write(jtkvki, 0, jtkvki.Length);
		}

		private void WriteSection(Stream stream)
		{
			stream.Write(jtkvkl, 0, jtkvkl.Length);
			stream.Write(sectionBytes, 0, sectionBytes.Length);
			stream.Write(jtkvkk, 0, jtkvkk.Length);
		}

		private void WriteOptionalBlockEnd(Stream stream)
		{
			if (writeTrailer)
			{
				stream.Write(jtkvkk, 0, jtkvkk.Length);
				stream.Write(trailerBytes, 0, trailerBytes.Length);
			}
			stream.Write(jtkvki, 0, jtkvki.Length);
		}

		private void WriteBodyStart(Stream stream)
		{
			stream.Write(jtkvkl, 0, jtkvkl.Length);
			stream.Write(bodyStartBytes, 0, bodyStartBytes.Length);
			stream.Write(jtkvkk, 0, jtkvkk.Length);
		}

		private void WriteBodyEnd(Stream stream)
		{
			stream.Write(jtkvkk, 0, jtkvkk.Length);
			stream.Write(jtkvki, 0, jtkvki.Length);
		}

		public override bool wiccfm()
		{
			return true;
		}

		public bool pjymnu()
		{
			return writeTrailer;
		}

		public bool pjymnv()
		{
			return writeOptionOne;
		}

		public bool pjymnw()
		{
			return writeOptionTwo;
		}

		public bool pjymnx()
		{
			return writeOptionThree;
		}

		public bool pjymny()
		{
			return writeOptionFour;
		}

		public bool pjymnz()
		{
			return optionFive;
		}

		public bool pjymoa()
		{
			return optionSix;
		}

		public void pjymnu(bool value)
		{
			writeTrailer = value;
		}

		public void pjymnv(bool value)
		{
			writeOptionOne = value;
		}

		public void pjymnw(bool value)
		{
			writeOptionTwo = value;
		}

		public void pjymnx(bool value)
		{
			writeOptionThree = value;
		}

		public void pjymny(bool value)
		{
			writeOptionFour = value;
		}

		public void vwolhk(bool value)
		{
			optionFive = value;
		}

		public void vwolhl(bool value)
		{
			optionSix = value;
		}

		/// <summary>
		/// Updates the field and the wrapper together, so the wrapper's framing and the subclass
		/// content use the same provider.
		/// </summary>
		public void vwolhm(newzym provider)
		{
			textProvider = provider;
			wrapper.vwolhm(textProvider);
		}

		/// <summary>
		/// jtkvkl is written three times (header, section, body start) and jtkvki three times
		/// (optional block end, body end, group end), so dropping or reordering a step breaks that
		/// pairing.
		/// </summary>
		public virtual void ytkdje(Stream stream)
		{
			wrapper.vtdgyr(stream);
			WriteHeader(stream);
			WriteSection(stream);
			WritePrefix(stream);
			WriteOptionalBlockEnd(stream);
			WriteBodyStart(stream);
			WriteContent(stream);
			WriteBodyEnd(stream);
			WriteGroupEnd(stream);
			wrapper.vtdgys(stream);
		}

		public override newzte yqkwwb
		{
			set
			{
				// The wrapper is rebuilt after the base setter runs, using the new encoding and
				// the current provider.
				base.yqkwwb = value;
				wrapper = new newzwn(textProvider, value);
			}
		}
	}
}
