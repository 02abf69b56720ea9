/*
 * Wraps individual font tables for a font reader: each table class's constructor looks up its
 * directory entry in the font data's table collection and then reads or processes the table body.
 * OpenTypeFontWriter adds tag output to a base stream writer. TableDirectoryEntry reads and writes
 * one directory record in a fixed field order: tag, checksum, offset, length. The event-argument
 * classes share a settable Action and add per-event position or glyph data.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
	internal class FontProgramTable : rtmagc
	{

		public const string Tag = "fpgm";
		private byte[] bytes;
		public FontProgramTable(rtmaga fontData) : base(fontData, rtmakz.ynaqsc("",62969))
		{
			obbvtz.Tag = rtmakz.ynaqsc("",62969);
			// Read depends on this entry, because it sizes the buffer from the entry's Length.
			obbvtz = fontData.kvwjod[rtmakz.ynaqsc("",62969)];
			Read();
		}

		public void Read()
		{
			int index = 0;
			try
			{
				// This must run after the constructor has assigned obbvtz, or the buffer size
				// comes from the wrong entry.
				int length = obbvtz.Length;
				bytes = new byte[length];
				for (index = rtmaky.gyximn(0); index < length; index = index + rtmaky.gyximn(2))
				{
					bytes[index] = obbvty.zjy();
				}
			}
			catch (Exception ex)
			{
				// Any failure while reading, including an index past the buffer, surfaces as
				// InvalidOperationException with the original exception kept as the inner
				// exception.
				throw new InvalidOperationException(rtlzxo.vsmjfc, ex);
			}
		}
	}



	internal partial class ControlValueProgramTable : rtmagc
	{

		public const string Tag = "prep";
		private byte[] bytes;
		public ControlValueProgramTable(rtmaga fontData) : base(fontData, rtmakz.ynaqsc("",61305))
		{
			obbvtz.Tag = rtmakz.ynaqsc("",61305);
			obbvtz = fontData.kvwjod[rtmakz.ynaqsc("",61305)];
			ohjvuq();
		}
	}




	internal class GlyphSubstitutionTable : rtmagc
	{

		public const string Tag = "GSUB";
		public GlyphSubstitutionTable(rtmaga fontData) : base(fontData, rtmakz.ynaqsc("",62253))
		{
			obbvtz.Tag = rtmakz.ynaqsc("",62253);
			obbvtz = fontData.kvwjod[rtmakz.ynaqsc("",62253)];
			Read();
		}

		public void Read()
		{
		}
	}



	internal class OpenTypeFontWriter : rtmafo
	{
		public OpenTypeFontWriter(Stream stream) : base(stream)
		{
		}

		/// <summary>
		/// Each character is cast to a byte, so characters above 0xFF lose their high bits, and the
		/// tag needs enough characters for every index read here.
		/// </summary>
		public void WriteTag(string tag)
		{
			anydtt((byte)tag[rtmaky.gyximn(0)]);
			anydtt((byte)tag[rtmaky.gyximn(2)]);
			anydtt((byte)tag[rtmaky.gyximn(5)]);
			anydtt((byte)tag[rtmaky.gyximn(20)]);
		}
	}

	internal class TableDirectoryEntry
	{

		public uint CheckSum;
		public rtmagc FontTable;
		public int Length;
		public int Offset;
		public string Tag;
		public TableDirectoryEntry()
		{
		}

		public TableDirectoryEntry(string tag)
		{
			Tag = tag;
		}

		/// <summary>
		/// The read order must match the order Write uses so a written entry reads back with the
		/// same values.
		/// </summary>
		public void Read(rtmaga fontData)
		{
			Tag = fontData.zke();
			CheckSum = fontData.zkc();
			Offset = fontData.zkb();
			Length = (int)fontData.zkc();
		}

		/// <summary>
		/// Reads in the same order as Read, but builds and returns a new entry instead of filling
		/// this one.
		/// </summary>
		public static TableDirectoryEntry ReadFrom(rtmaga fontData)
		{
			return new TableDirectoryEntry
			{
				Tag = fontData.zke(),
				CheckSum = fontData.zkc(),
				Offset = fontData.zkb(),
				Length = (int)fontData.zkc()
			};
		}

		public void Write(OpenTypeFontWriter writer)
		{
			writer.WriteTag(Tag);
			writer.anydtt(CheckSum);
			writer.anydtu(Offset);
			writer.anydtt((uint)Length);
		}

		public int PaddedLength
		{
			get
			{
				// C# precedence applies the addition before the bitwise AND, so this evaluates as
				// (Length + a) & b.
				return Length + rtmaky.gyximn(20) & rtmaky.gyximn(36);
			}
		}
	}

	/// <summary>
	/// Action has a public setter, so event handlers can change it.
	/// </summary>
	internal abstract class OpenTypeItemEventArgs : EventArgs
	{
		private rtlzzu action;
		public rtlzzu Action
		{
			get
			{
				return action;
			}
			set
			{
				action = value;
			}
		}

		protected OpenTypeItemEventArgs()
		{
		}
	}

	internal class SubstitutionEventArgs : OpenTypeItemEventArgs
	{
		private int position;
		public int Position
		{
			get
			{
				return position;
			}
			internal set
			{
				position = value;
			}
		}

		private rtlzzy nextAction;
		public rtlzzy NextAction
		{
			get
			{
				return nextAction;
			}
			set
			{
				nextAction = value;
			}
		}

		private int advance;
		public int Advance
		{
			get
			{
				return advance;
			}
			set
			{
				advance = value;
			}
		}
	}

	/// <summary>
	/// Index, GlyphInfo and NextAction have internal setters, so code outside the assembly can only
	/// read them, while the inherited Action stays writable.
	/// </summary>
	internal class GlyphReplacementEventArgs : OpenTypeItemEventArgs
	{
		private int index;
		public int Index
		{
			get
			{
				return index;
			}
			internal set
			{
				index = value;
			}
		}

		private rtmaip glyphInfo;
		public rtmaip GlyphInfo
		{
			get
			{
				return glyphInfo;
			}
			internal set
			{
				glyphInfo = value;
			}
		}

		private rtlzzy nextAction;
		public rtlzzy NextAction
		{
			get
			{
				return nextAction;
			}
			internal set
			{
				nextAction = value;
			}
		}
	}

}
