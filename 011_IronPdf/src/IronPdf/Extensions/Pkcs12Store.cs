/*
 * Holds the per-document writing state in vswosj and a container of document parts in vswosk.
 * vswosj keeps an encoder chosen from its settings, a vswosk, a settings object, a sections
 * object, the last item it wrote and every random id it has issued. Items given to hlsdol go one
 * of two ways: vswosn nodes are filed in the vswosk item collection, and other items are written
 * with the current encoder's output. hlsdom writes a string to a stream one character at a time,
 * replacing some characters with escape byte sequences that the static constructor builds. vswosk
 * fields stay null until gyjudt runs, and the vswosj constructor calls it.
 */
#region

using System;
using System.Collections;
using System.IO;

#endregion

namespace IronPdf.Extensions
{
	internal sealed class vswosj : vswopr
	{
		private bool flag;
		private vswoss encoder;
		private readonly vswosk resources;
		private readonly vswosl settings;
		/// <summary>
		/// Only hlsdol sets this, and only for items that are not vswosn and whose yakeie call
		/// throws no IOException.
		/// </summary>
		private vswopo currentItem;
		private readonly vswops sections;
		/// <summary>
		/// Holds every id hlsdos has returned, so this instance never issues the same id twice.
		/// </summary>
		private readonly ArrayList usedIds;

		public vswosj(): base(null)
		{
			encoder = new vswosx();
			resources = new vswosk(this);
			settings = new vswosl(this);
			sections = new vswops(this);
			usedIds = new ArrayList();
			// Must come after the vswosk constructor, which creates none of the parts; calling
			// other vswosk members before this would reach null fields.
			resources.gyjudt();
		}

		/// <summary>
		/// Compares each pattern byte with the character at the same offset from start and returns
		/// early at the first difference. The caller must ensure text has pattern.Length characters
		/// from start; hlsdom checks this before calling.
		/// </summary>
		private static bool MatchesAt(string text, int start, byte[] pattern)
		{
			for (int index = vswqqf.ymnhmm(0); index < pattern.Length; index += vswqqf.ymnhmm(1))
			{
				char current = text[start++];
				if (current != pattern[index])
				{
					return vswqqf.ymnhmm(0) != 0;
				}
			}
			return vswqqf.ymnhmm(1) != 0;
		}

		/// <summary>
		/// A vswory item has rlwetj called before it is written. An IOException is swallowed, so
		/// currentItem keeps its previous value.
		/// </summary>
		public void hlsdol(vswopo item)
		{
			try
			{
				vswosn node = item as vswosn;
				if (node != null)
				{
					resources.gyjudu(node);
					return;
				}
				vswory richItem = item as vswory;
				if (richItem != null)
				{
					richItem.rlwetj(vswqqf.ymnhmm(1) != 0);
				}
				item.yakeie(encoder.osmqlc());
				currentItem = item;
			}
			catch (IOException)
			{
			}
		}

		/// <summary>
		/// A null output throws ArgumentException. A null or empty text writes nothing, although
		/// settings.piddht is still read first. Each character is tested against the branches in
		/// order, and the first match decides its bytes.
		/// </summary>
		public void hlsdom(Stream output, string text, bool escapeControlChars, bool useFirstLineBreak)
		{
			if (output == null)
			{
				throw new ArgumentException(vswqqi.ymnhmw("", 58155));
			}
			bool strict = settings.piddht();
			if (text == null)
			{
				return;
			}
			int length = text.Length;
			if (length == 0)
			{
				return;
			}
			for (int index = vswqqf.ymnhmm(0); index < length; index += vswqqf.ymnhmm(1))
			{
				char current = text[index];
				if (current < vswqqf.ymnhmm(38))
				{
					if (current == vswqqf.ymnhmm(17))
					{
						// useFirstLineBreak picks one of the two line-break byte arrays loaded in
						// the static constructor.
						byte[] lineBreak = useFirstLineBreak ? lineBreakBytes : alternateLineBreakBytes;
						output.Write(lineBreak, vswqqf.ymnhmm(0), lineBreak.Length);
						continue;
					}
					if (current == vswqqf.ymnhmm(34))
					{
						output.Write(specialCharBytes, vswqqf.ymnhmm(0), specialCharBytes.Length);
						continue;
					}
					output.WriteByte((byte)vswqqf.ymnhmm(110));
					continue;
				}
				if (current == vswqqf.ymnhmm(136) || current == vswqqf.ymnhmm(66) || current == vswqqf.ymnhmm(68))
				{
					output.Write(escapeBytes, vswqqf.ymnhmm(0), escapeBytes.Length);
					output.WriteByte((byte)current);
					continue;
				}
				if (current == vswqqf.ymnhmm(91) && length - index >= sequenceToReplace.Length)
				{
					if (MatchesAt(text, index, sequenceToReplace))
					{
						output.Write(sequenceReplacement, vswqqf.ymnhmm(0), sequenceReplacement.Length);
						// Adds one less than the sequence length because the loop adds one more.
						// With a 4-character sequence at index 10, index becomes 13 and then 14,
						// so the whole match is consumed.
						index += sequenceToReplace.Length - vswqqf.ymnhmm(1);
						continue;
					}
				}
				if (current <= vswqqf.ymnhmm(28))
				{
					// strict is read only here. When it is set, characters above the second bound
					// skip the raw write and go on to escaping.
					if (!(current > vswqqf.ymnhmm(202) & strict))
					{
						output.WriteByte((byte)current);
						continue;
					}
				}
				if (escapeControlChars && current <= vswqqf.ymnhmm(28))
				{
					output.Write(controlEscapeBytes, vswqqf.ymnhmm(0), controlEscapeBytes.Length);
					// vswory.tospmc is read as fixed-width slices, with width equal to the
					// multiplier, so character code n selects the n-th slice.
					output.Write(vswory.tospmc, current * vswqqf.ymnhmm(6), vswqqf.ymnhmm(6));
					continue;
				}
				output.Write(numericEscapeBytes, vswqqf.ymnhmm(0), numericEscapeBytes.Length);
				// Any other character is written as numericEscapeBytes, then the decimal digits of
				// its code, then the closing byte. Codes above 32767 turn negative in the short
				// cast, so a minus sign is written.
				short code = (short)current;
				string digits = code.ToString();
				for (int digit = vswqqf.ymnhmm(0); digit < digits.Length; digit += vswqqf.ymnhmm(1))
				{
					output.WriteByte((byte)digits[digit]);
				}
				output.WriteByte((byte)vswqqf.ymnhmm(110));
			}
		}

		public bool hlsdon()
		{
			return flag;
		}

		public vswosk hlsdoo()
		{
			return resources;
		}

		public vswosl hlsdop()
		{
			return settings;
		}

		public vswopo hlsdoq()
		{
			return currentItem;
		}

		public vswops hlsdor()
		{
			return sections;
		}

		/// <summary>
		/// idRandom is static and shared by all instances, so each draw is taken under its lock.
		/// The loop repeats until it draws an id not yet in usedIds.
		/// </summary>
		public int hlsdos()
		{
			int id;
			do
			{
				lock (idRandom)
				{
					id = idRandom.Next(vswqqf.ymnhmm(3940));
				}
			}
			while (usedIds.Contains(id));
			usedIds.Add(id);
			return id;
		}

		/// <summary>
		/// The encoder follows settings.piddhm, and three accepted values select vswosv, vswosx or
		/// vswosw. Any other value throws ArgumentException, which is not caught. An IOException
		/// falls back to vswosx, the same default the constructor uses.
		/// </summary>
		public void hlsdot()
		{
			try
			{
				int a = settings.piddhm();
				switch (a - vswqqf.ymnhmm(1))
				{
					case 2:
						encoder = new vswosw();
						break;
					case 1:
						encoder = new vswosx();
						break;
					case 0:
						encoder = new vswosv();
						break;
					default:
						throw new ArgumentException(vswqqi.ymnhmw("", 59426));
				}
			}
			catch (IOException)
			{
				encoder = new vswosx();
			}
		}

		/// <summary>
		/// Writes a single byte, and only when settings.piddhx returns true.
		/// </summary>
		public void hlsdou(Stream output)
		{
			if (hlsdop().piddhx())
			{
				output.WriteByte((byte)vswqqf.ymnhmm(17));
			}
		}

		public void hlsdov(bool value)
		{
			flag = value;
		}

		/// <summary>
		/// This class writes nothing of its own here.
		/// </summary>
		public override void yakeie(Stream output)
		{
		}

		private static readonly byte[] controlEscapeBytes;
		private static readonly byte[] escapeBytes;
		private static readonly byte[] lineBreakBytes;
		private static readonly byte[] sequenceToReplace;
		private static readonly byte[] sequenceReplacement;
		private static readonly byte[] alternateLineBreakBytes;
		private static readonly byte[] specialCharBytes;
		private static readonly byte[] numericEscapeBytes;
		private static readonly Random idRandom;
		private static readonly byte[] footerBytes;

		/// <summary>
		/// Builds each escape and marker byte array once; all instances share them.
		/// </summary>
		static vswosj()
		{
			escapeBytes = vswomy.kcgeka(vswqqi.ymnhmw("", 63085));
			lineBreakBytes = vswomy.kcgeka(vswqqi.ymnhmw("", 57848));
			idRandom = new Random();
			footerBytes = vswomy.kcgeka(vswqqi.ymnhmw("", 61528));
			controlEscapeBytes = vswomy.kcgeka(vswqqi.ymnhmw("", 60052));
			specialCharBytes = vswomy.kcgeka(vswqqi.ymnhmw("", 59665));
			alternateLineBreakBytes = vswomy.kcgeka(vswqqi.ymnhmw("", 60295));
			numericEscapeBytes = vswomy.kcgeka(vswqqi.ymnhmw("", 59011));
			sequenceToReplace = vswomy.kcgeka(vswqqi.ymnhmw("", 59577));
			sequenceReplacement = vswomy.kcgeka(vswqqi.ymnhmw("", 60577));
		}
	}

	internal sealed class vswosk : vswopr
	{
		private vswosi infoSection;
		private vswoqj firstRegistry;
		private vswoql secondRegistry;
		private vswong secondaryEntry;
		private vswosm outlineSection;
		private vswong primaryEntry;
		private vswoso itemCollection;
		private vsworu entryList;
		private vswosp contentSection;
		private vswosr referenceSection;
		private vswoqn namedLookup;
		protected internal vswosk(vswosj owner): base(owner)
		{
		}

		/// <summary>
		/// Picks the vsworx constructor overload from the runtime type of source: null, vsworx,
		/// vsworw or any other vswong.
		/// </summary>
		private vsworx CreateEntry(vswong source, int kind)
		{
			if (source == null)
			{
				return new vsworx(tospbw, kind);
			}
			vsworx entry = source as vsworx;
			if (entry != null)
			{
				return new vsworx(tospbw, entry, kind);
			}
			vsworw other = source as vsworw;
			if (other != null)
			{
				return new vsworx(tospbw, other, kind);
			}
			return new vsworx(tospbw, source, kind);
		}

		/// <summary>
		/// Creates a new instance of every part, each given tospbw. Calling it again replaces all
		/// of them and drops whatever they held.
		/// </summary>
		protected internal void gyjudt()
		{
			infoSection = new vswosi(tospbw);
			namedLookup = new vswoqn(tospbw);
			referenceSection = new vswosr(tospbw);
			firstRegistry = new vswoqj(tospbw);
			primaryEntry = new vsworx(tospbw, vswqqf.ymnhmm(1));
			secondaryEntry = new vsworx(tospbw, vswqqf.ymnhmm(6));
			itemCollection = new vswoso(tospbw);
			outlineSection = new vswosm(tospbw);
			entryList = new vsworu(tospbw);
			contentSection = new vswosp(tospbw);
			secondRegistry = new vswoql(tospbw);
		}

		private static readonly byte[] markerBytes = vswomy.kcgeka(vswqqi.ymnhmw("", 63739));
		private static readonly byte[] flagBytes = vswomy.kcgeka(vswqqi.ymnhmw("", 63723));
		public void gyjudu(vswosn node)
		{
			itemCollection.xomjtd(node);
		}

		public void gyjudv(vsworr entry)
		{
			entryList.siqwrf(entry);
		}

		public int gyjudw(vswoqi entry)
		{
			return firstRegistry.qqbmtr(entry);
		}

		public int gyjudx(vswoqk entry)
		{
			return secondRegistry.cqsxnl(entry);
		}

		public int gyjudy(vsworr entry)
		{
			return entryList.siqwrg(entry);
		}

		public vsworu gyjudz()
		{
			return entryList;
		}

		public vswosp gyjuea()
		{
			return contentSection;
		}

		public vswoqm gyjueb(string name)
		{
			return namedLookup.cptlsq(name);
		}

		public void gyjuec(vswoqm entry)
		{
			namedLookup.cptlsr(entry);
		}

		/// <summary>
		/// Replaces the entry that gyjudt created with one supplied by the caller.
		/// </summary>
		public void gyjued(vswong entry)
		{
			secondaryEntry = entry;
		}

		public void gyjuee(vswong entry)
		{
			primaryEntry = entry;
		}
	}
}
