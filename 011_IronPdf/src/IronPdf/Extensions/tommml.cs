/*
 * Builds a document by collecting elements and writing them as bytes to a stream. The constructor
 * creates a data cache, settings, a mapper and a header, then has the header create its sections.
 * ieopga sends tommmp elements to the header and writes every other element into the cache's
 * stream. ieopgl then writes the opening bytes, the document tag, the header, the cached content
 * and the closing bytes, in that order. ieopgb escapes text character by character into an output
 * stream, and ieopgh hands out random ids that are unique within one instance.
 */
using System;
using System.Collections;
using System.IO;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
	internal sealed class tommml : tommjt
	{
		public tommml() : base(null)
		{
			this.dataCache = new tommmz();
			this.settings = new tommmn(this);
			this.mapper = new tommju(this);
			this.header = new tommmm(this);
			// dtdyrl creates the header's sections; ieopga and ieopgl use them later, so it has to
			// run before either is called.
			this.header.dtdyrl();
			this.usedIds = new ArrayList();
		}

		/// <summary>
		/// Compares each pattern byte, cast to char, with text starting at offset; the caller must
		/// first check that at least pattern.Length characters remain, as ieopgb does.
		/// </summary>
		private static bool MatchesAt(string text, int offset, byte[] pattern)
		{
			for (int i = 0; i < pattern.Length; i++)
			{
				if (text[offset++] != (char)pattern[i])
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// The element is stored as lastElement only after its write succeeds; an IOException is
		/// swallowed and leaves lastElement unchanged.
		/// </summary>
		public void ieopga(tommjq element)
		{
			try
			{
				if (element is tommmp)
				{
					this.header.dtdyrm((tommmp)element);
				}
				else
				{
					if (element is tommma)
					{
						((tommma)element).miquag(true);
					}
					element.ypohiu(this.dataCache.ytxtrp());
					this.lastElement = element;
				}
			}
			catch (IOException)
			{
			}
		}

		/// <summary>
		/// A null output throws; null or empty text writes nothing.
		/// </summary>
		public void ieopgb(Stream output, string text, bool useTable, bool alternate)
		{
			if (output == null)
			{
				throw new ArgumentException(tomokk.bfpxhq("", 63297));
			}
			bool flag = this.settings.vysgtw();
			if (text == null)
			{
				return;
			}
			int length = text.Length;
			if (length == 0)
			{
				return;
			}
			byte[] array = null;
			int i = 0;
			while (i < length)
			{
				char c = text[i];
				if (c <= '\"')
				{
					if (c != '\u0011')
					{
						if (c != '\"')
						{
							output.WriteByte(110);
						}
						else
						{
							output.Write(tommml.quoteReplacement, 0, tommml.quoteReplacement.Length);
						}
					}
					else
					{
						Stream stream = output;
						byte[] array2;
						if (alternate)
						{
							array2 = tommml.specialCharAlternate;
						}
						else
						{
							array2 = tommml.specialCharDefault;
						}
						array = array2;
						stream.Write(array, 0, array.Length);
					}
				}
				else if (c != ':' && c != 'B' && c != 'D')
				{
					// A '[' that begins markerPattern is replaced as a whole; i skips pattern
					// length minus one here and the loop's i++ skips the last character.
					if (c != '[' || length - i < tommml.markerPattern.Length || !tommml.MatchesAt(text, i, tommml.markerPattern))
					{
						if (c <= '\x001c' && !(c > '\u0486' && flag))
						{
							output.WriteByte((byte)c);
						}
						else if (useTable && c <= '\x001c')
						{
							output.Write(tommml.tableEscapePrefix, 0, tommml.tableEscapePrefix.Length);
							// tommma.biebup holds six bytes per character code, so code c starts
							// at offset c*6.
							output.Write(tommma.biebup, (int)c * 6, 6);
						}
						else
						{
							output.Write(tommml.unicodePrefix, 0, tommml.unicodePrefix.Length);
							Stream stream = output;
							short num = (short)c;
							string s = num.ToString();
							for (int j = 0; j < s.Length; j++)
							{
								stream.WriteByte((byte)s[j]);
							}
							output.WriteByte(110);
						}
					}
					else
					{
						output.Write(tommml.markerReplacement, 0, tommml.markerReplacement.Length);
						i += tommml.markerPattern.Length - 1;
					}
				}
				else
				{
					// ':', 'B' and 'D' are written as escapePrefix followed by the character
					// itself.
					output.Write(tommml.escapePrefix, 0, tommml.escapePrefix.Length);
					output.WriteByte((byte)c);
				}
				i++;
			}
		}

		public bool ieopgc()
		{
			return this.enabledFlag;
		}

		public tommmm ieopgd()
		{
			return this.header;
		}

		public tommmn ieopge()
		{
			return this.settings;
		}

		public tommjq ieopgf()
		{
			return this.lastElement;
		}

		public tommju ieopgg()
		{
			return this.mapper;
		}

		/// <summary>
		/// Draws random values from 0 to 3698 until one is not yet in usedIds, then records it.
		/// </summary>
		public int ieopgh()
		{
			while (true)
			{
				int result;
				// idRandom is static and shared by every instance, so calls to it are locked.
				lock (tommml.idRandom)
				{
					result = tommml.idRandom.Next(3699);
				}
				if (!this.usedIds.Contains(result))
				{
					this.usedIds.Add(result);
					return result;
				}
			}
		}

		/// <summary>
		/// Replaces the cache with a new one of the kind given by settings (1, 2 or 3); any other
		/// value throws, because only IOException is caught, and an IOException falls back to
		/// tommmz as in the constructor.
		/// </summary>
		public void ieopgi()
		{
			try
			{
				switch (this.settings.vysgtp())
				{
				case 1:
					this.dataCache = new tommmx();
					break;
				case 2:
					this.dataCache = new tommmz();
					break;
				case 3:
					this.dataCache = new tommmy();
					break;
				default:
					throw new ArgumentException(tomokk.bfpxhq("", 62019));
				}
			}
			catch (IOException)
			{
				this.dataCache = new tommmz();
			}
		}

		/// <summary>
		/// Writes byte 17 only when the settings' vysgua returns true.
		/// </summary>
		public void ieopgj(Stream output)
		{
			if (this.ieopge().vysgua())
			{
				output.WriteByte(17);
			}
		}

		public void ieopgk(bool value)
		{
			this.enabledFlag = value;
		}

		/// <summary>
		/// Writes nothing; the document's bytes are produced by ieopgl.
		/// </summary>
		public override void ypohiu(Stream output)
		{
		}

		public void ieopgl(Stream output)
		{
			output.Write(tommjt.biebki, 0, tommjt.biebki.Length);
			output.Write(tommml.documentTag, 0, tommml.documentTag.Length);
			this.header.ypohiu(output);
			this.dataCache.ytxtrq(output);
			output.Write(tommjt.biebkf, 0, tommjt.biebkf.Length);
		}

		private static readonly byte[] escapePrefix = tommha.vgrlxm(tomokk.bfpxhq("", 61254));

		private static readonly byte[] tableEscapePrefix = tommha.vgrlxm(tomokk.bfpxhq("", 59698));

		private static readonly byte[] specialCharAlternate = tommha.vgrlxm(tomokk.bfpxhq("", 62714));

		private static readonly byte[] markerPattern = tommha.vgrlxm(tomokk.bfpxhq("", 57747));

		private static readonly byte[] markerReplacement = tommha.vgrlxm(tomokk.bfpxhq("", 60780));

		private static readonly byte[] specialCharDefault = tommha.vgrlxm(tomokk.bfpxhq("", 61731));

		private static readonly byte[] quoteReplacement = tommha.vgrlxm(tomokk.bfpxhq("", 62208));

		private static readonly byte[] unicodePrefix = tommha.vgrlxm(tomokk.bfpxhq("", 59514));

		private static readonly Random idRandom = new Random();

		private static readonly byte[] documentTag = tommha.vgrlxm(tomokk.bfpxhq("", 62467));

		private bool enabledFlag;

		private tommmu dataCache;

		private readonly tommmm header;

		private readonly tommmn settings;

		private tommjq lastElement;

		private readonly tommju mapper;

		/// <summary>
		/// Ids already returned by ieopgh for this instance, stored as boxed ints.
		/// </summary>
		private readonly ArrayList usedIds;
	}
}
