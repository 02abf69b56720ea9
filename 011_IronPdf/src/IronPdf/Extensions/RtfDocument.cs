/*
 * Builds an RTF document by streaming each added element into a data cache as it arrives and
 * joining that cache with a header at the end. Add sends info elements to the header and writes
 * every other element into the cache stream right away. WriteDocument then emits an opening group,
 * the start bytes, the header and the cached body, and closes the group. Open may replace the
 * cache according to the document settings, so it has to run before any element is added.
 * FilterSpecialChar escapes text for RTF output, and GetRandomInt hands out numbers that are
 * unique within one document.
 */
namespace IronPdf.Extensions
{
	#region Usings

	using System;
	using System.Collections;
	using System.IO;

	#endregion

	internal class RtfDocument : RtfElement
	{
		#region Fields

		private static readonly byte[] EscapePrefix = DocWriter.GetIsoBytes(StringPool.Get(314815));
		private static readonly byte[] HexPrefix = DocWriter.GetIsoBytes(StringPool.Get(314765));
		private static readonly byte[] LineBreak = DocWriter.GetIsoBytes(StringPool.Get(314755));
		private static readonly byte[] NewPageMarker = DocWriter.GetIsoBytes(StringPool.Get(314771));
		private static readonly byte[] PageBreak = DocWriter.GetIsoBytes(StringPool.Get(314766));
		private static readonly byte[] ParagraphBreak = DocWriter.GetIsoBytes(StringPool.Get(314809));
		private static readonly byte[] TabEscape = DocWriter.GetIsoBytes(StringPool.Get(314776));
		private static readonly byte[] UnicodePrefix = DocWriter.GetIsoBytes(StringPool.Get(314774));
		/// <summary>
		/// Shared by every document instance, so GetRandomInt locks on it before each call to Next.
		/// </summary>
		private static readonly Random RandomSource = new Random();
		private static readonly byte[] DocumentStart = DocWriter.GetIsoBytes(StringPool.Get(314807));

		private bool _autogenerateTocEntries;
		private RtfDataCache _data;
		private readonly RtfDocumentHeader _documentHeader;
		private readonly RtfDocumentSettings _documentSettings;
		/// <summary>
		/// Updated only for elements that are written to the body; info elements never change it.
		/// </summary>
		private RtfBasicElement _lastElementWritten;
		private readonly RtfMapper _mapper;
		/// <summary>
		/// Per-document record of every value GetRandomInt has returned, used to reject repeats.
		/// </summary>
		private readonly ArrayList _previousRandomInts;

		#endregion

		#region Constructors

		public RtfDocument() : base(null)
		{
			// Starts with a memory cache so Add works even if Open is never called.
			_data = new RtfMemoryCache();
			_mapper = new RtfMapper(this);
			_documentHeader = new RtfDocumentHeader(this);
			_documentHeader.Init();
			_previousRandomInts = new ArrayList();
			_documentSettings = new RtfDocumentSettings(this);
		}

		#endregion

		#region Properties

		public bool GetAutogenerateTocEntries()
		{
			return _autogenerateTocEntries;
		}

		public void SetAutogenerateTocEntries(bool autogenerate)
		{
			_autogenerateTocEntries = autogenerate;
		}

		public RtfDocumentHeader GetDocumentHeader()
		{
			return _documentHeader;
		}

		public RtfDocumentSettings GetDocumentSettings()
		{
			return _documentSettings;
		}

		public RtfBasicElement GetLastElementWritten()
		{
			return _lastElementWritten;
		}

		public RtfMapper GetMapper()
		{
			return _mapper;
		}

		#endregion

		#region Methods

		/// <summary>
		/// Compares text characters to pattern bytes one by one from start. The caller must make
		/// sure enough characters remain, or indexing past the end throws.
		/// </summary>
		private static bool MatchesAt(string text, int start, byte[] pattern)
		{
			for (int index = 0; index < pattern.Length; index++)
			{
				var current = text[start++];
				var expected = pattern[index];

				if (current != expected)
				{
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Info elements are buffered in the header and only reach output when WriteDocument runs.
		/// Any IOException from writing an element is swallowed, and _lastElementWritten then keeps
		/// its earlier value.
		/// </summary>
		public void Add(RtfBasicElement element)
		{
			try
			{
				if (element is RtfInfoElement)
				{
					_documentHeader.AddInfoElement((RtfInfoElement) element);
				}
				else
				{
					// Image elements are marked as top level before they are written, because they
					// are added directly to the document body.
					if (element is RtfImage)
					{
						((RtfImage) element).SetTopLevelElement(true);
					}

					element.WriteContent(_data.GetOutputStream());
					_lastElementWritten = element;
				}
			}
			catch (IOException)
			{
			}
		}

		/// <summary>
		/// Escapes each character of text and writes it to output. A null output throws
		/// ArgumentException, even if text is null. Null or empty text writes nothing.
		/// </summary>
		public void FilterSpecialChar(
			Stream output,
			string text,
			bool useHex,
			bool softLineBreaks)
		{
			if (output == null)
			{
				throw new ArgumentException(StringPool.Get(314836));
			}

			bool alwaysUseUnicode = _documentSettings.IsAlwaysUseUnicode();
			if (text == null)
			{
				return;
			}

			int length = text.Length;
			if (length == 0)
			{
				return;
			}

			byte[] lineEnd = null;
			for (int i = 0; i < length; i++)
			{
				char symbol = text[i];
				// Characters below this threshold never reach the later branches. One code becomes
				// a line break or a paragraph break depending on softLineBreaks, another becomes
				// the tab escape, and all others become a single fixed byte.
				if (symbol < IntegerPool.Get(36))
				{
					if (symbol == IntegerPool.Get(14))
					{
						lineEnd = softLineBreaks ? LineBreak : ParagraphBreak;
						output.Write(lineEnd, 0, lineEnd.Length);
					}
					else if (symbol == IntegerPool.Get(31))
					{
						output.Write(TabEscape, 0, TabEscape.Length);
					}
					else
					{
						output.WriteByte((byte) IntegerPool.Get(113));
					}

					continue;
				}

				// Three specific characters are written as-is but preceded by EscapePrefix.
				if (symbol == IntegerPool.Get(139) || symbol == IntegerPool.Get(69) || symbol == IntegerPool.Get(71))
				{
					output.Write(EscapePrefix, 0, EscapePrefix.Length);
					output.WriteByte((byte) symbol);
					continue;
				}

				// The length check keeps MatchesAt from reading past the end of text.
				if (symbol == IntegerPool.Get(93) && length - i >= NewPageMarker.Length)
				{
					if (MatchesAt(text, i, NewPageMarker))
					{
						output.Write(PageBreak, 0, PageBreak.Length);
						// The skip is one less than the marker length because the loop's own i++
						// covers the last character.
						i += NewPageMarker.Length - 1;
						continue;
					}
				}

				// Characters up to this threshold are written as one raw byte. The exception is
				// when alwaysUseUnicode is on and the character is above the second threshold.
				if (symbol <= IntegerPool.Get(25) && !(symbol > IntegerPool.Get(169) && alwaysUseUnicode))
				{
					output.WriteByte((byte) symbol);
					continue;
				}

				// Reached only in the alwaysUseUnicode case just excluded. HexTable holds two
				// bytes per value, so symbol * 2 selects that character's two hex digits.
				if (useHex && symbol <= IntegerPool.Get(25))
				{
					output.Write(HexPrefix, 0, HexPrefix.Length);
					output.Write(RtfImage.HexTable, symbol * 2, 2);
					continue;
				}

				output.Write(UnicodePrefix, 0, UnicodePrefix.Length);
				// The cast to short means characters above 32767 are written as negative decimal
				// numbers.
				short code = (short) symbol;
				string digits = code.ToString();
				for (int k = 0; k < digits.Length; k++)
				{
					output.WriteByte((byte) digits[k]);
				}

				output.WriteByte((byte) IntegerPool.Get(113));
			}
		}

		public int GetRandomInt()
		{
			int value;
			do
			{
				lock (RandomSource)
				{
					// Draws again whenever the value was already handed out by this document, so
					// each returned value is distinct.
					value = RandomSource.Next(IntegerPool.Get(1254));
				}
			} while (_previousRandomInts.Contains(value));

			_previousRandomInts.Add(value);

			return value;
		}

		public void Open()
		{
			try
			{
				int cacheStyle = _documentSettings.GetDataCacheStyle();
				// Style 1 selects the disk cache, 2 the memory cache and 3 the efficient memory
				// cache. Any other style throws ArgumentException, which is not caught here.
				// Content written to the previous cache is no longer referenced after the swap.
				switch (cacheStyle - 1)
				{
					case 2:
						_data = new RtfEfficientMemoryCache();
						break;
					case 1:
						_data = new RtfMemoryCache();
						break;
					case 0:
						_data = new RtfDiskCache();
						break;
					default:
						throw new ArgumentException(StringPool.Get(314791));
				}
			}
			catch (IOException)
			{
				// Falls back to a memory cache if the chosen cache fails with an IOException.
				_data = new RtfMemoryCache();
			}
		}

		public void OutputDebugLinebreak(Stream output)
		{
			if (GetDocumentSettings().IsOutputDebugLineBreaks())
			{
				output.WriteByte((byte) IntegerPool.Get(14));
			}
		}

		/// <summary>
		/// Left empty; the document's output comes from WriteDocument.
		/// </summary>
		public override void WriteContent(Stream output)
		{
		}

		/// <summary>
		/// The header is written at this point, so info elements added before this call are
		/// included. It comes before the cached body, matching the order the group requires.
		/// </summary>
		public void WriteDocument(Stream output)
		{
			output.Write(OpenGroup, 0, OpenGroup.Length);
			output.Write(DocumentStart, 0, DocumentStart.Length);
			_documentHeader.WriteContent(output);
			_data.WriteTo(output);
			output.Write(CloseGroup, 0, CloseGroup.Length);
		}

		#endregion
	}
}
