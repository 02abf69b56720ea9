/*
 * Supports font output with a stream writer that emits integers one byte at a time, write-once
 * font settings, key builders and a cached registry for font lookups, and two font tables.
 * GlyphTable finds each glyph's bytes by adding a table start to entries of an Offsets array.
 * LocationTable builds such an array from its stored entries. Both tables output in two steps:
 * oddsan fixes the length and computes a value from the bytes, then oddsam writes those bytes.
 * Shared state in FontEnvironment and FontRegistry is changed only between fgisxh and fgisxi calls
 * in try/finally blocks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Writes integers as separate bytes straight to the wrapped stream and keeps no buffer of its
	/// own; for each multi-byte value the shifted parts go out before the low byte.
	/// </summary>
	internal class BigEndianStreamWriter
	{
		private Stream stream;

		public BigEndianStreamWriter(Stream stream)
		{
			this.stream = stream;
		}

		/// <summary>
		/// The non-short-circuit &amp; evaluates both operands. The field is cleared whether or not
		/// the stream was disposed, so any later Write or Position call throws
		/// NullReferenceException, and a second Close finds null and only clears it again.
		/// </summary>
		public void Close(bool disposeStream)
		{
			if (stream != null & disposeStream)
			{
				stream.Dispose();
			}
			stream = null;
		}

		public void Close()
		{
			Close(lvmxrj.dykfqh(1) != 0);
		}

		/// <summary>
		/// The stream's long position is cast to int, so positions past int.MaxValue don't fit this
		/// property.
		/// </summary>
		public int Position
		{
			get
			{
				return (int)stream.Position;
			}
			set
			{
				stream.Position = value;
			}
		}

		public void Write(byte value)
		{
			stream.WriteByte(value);
		}

		/// <summary>
		/// Only the low eight bits of value reach the stream, so 300 is written as 44.
		/// </summary>
		public void WriteByte(int value)
		{
			stream.WriteByte((byte)value);
		}

		public void Write(short value)
		{
			stream.WriteByte((byte)(value >> lvmxrj.dykfqh(2)));
			stream.WriteByte((byte)value);
		}

		/// <summary>
		/// The int is narrowed to short first, keeping its low 16 bits: 70000 becomes 4464, which
		/// is then written as two bytes.
		/// </summary>
		public void WriteInt16(int value)
		{
			Write((short)value);
		}

		public void Write(ushort value)
		{
			stream.WriteByte((byte)(value >> lvmxrj.dykfqh(2)));
			stream.WriteByte((byte)value);
		}

		public void WriteUInt16(int value)
		{
			Write((ushort)value);
		}

		/// <summary>
		/// Each of the four writes casts a shifted copy of value to byte, keeping only its low
		/// eight bits, and the unshifted low byte is written last.
		/// </summary>
		public void Write(uint value)
		{
			stream.WriteByte((byte)(value >> lvmxrj.dykfqh(86)));
			stream.WriteByte((byte)(value >> lvmxrj.dykfqh(35)));
			stream.WriteByte((byte)(value >> lvmxrj.dykfqh(2)));
			stream.WriteByte((byte)value);
		}

		/// <summary>
		/// Writes the whole array; a null array throws NullReferenceException on buffer.Length
		/// before the stream is touched.
		/// </summary>
		public void Write(byte[] buffer)
		{
			stream.Write(buffer, lvmxrj.dykfqh(0), buffer.Length);
		}

		public void Write(byte[] buffer, int offset, int count)
		{
			stream.Write(buffer, offset, count);
		}

		internal Stream BaseStream => stream;
	}

	internal static class FontEnvironment
	{
		public const string PlatformDefault = "PlatformDefault";

		private static lvmuig provider;

		private static int mode;

		private static bool modeAssigned;

		/// <summary>
		/// The first time the getter finds no provider, it installs a new lvmuah through the
		/// setter, so the default passes the same checks as an explicit assignment.
		/// </summary>
		public static lvmuig Provider
		{
			get
			{
				if (provider == null) Provider = new lvmuah();
				return provider;
			}
			set
			{
				if (value == null) throw new System.ArgumentNullException();
				try
				{
					lvmuhx.fgisxh();
					// Reassigning the same instance returns before the lvmuib.vhumxg check, so it
					// succeeds even in a state where a change would throw.
					if ((object)provider == (object)value) return;
					if (lvmuib.vhumxg) throw new System.InvalidOperationException(lvmxri.dykfqh(428296));
					provider = value;
				}
				finally
				{
					lvmuhx.fgisxi();
				}
			}
		}

		/// <summary>
		/// The value can be set only once. The first assignment fixes it, and so does the first
		/// read, which assigns a default. After that, assigning the same value is ignored and any
		/// other value throws InvalidOperationException.
		/// </summary>
		public static int Mode
		{
			get
			{
				if (!modeAssigned) Mode = lvmxrj.dykfqh(1);
				return mode;
			}
			set
			{
				try
				{
					lvmuhx.fgisxh();
					if (modeAssigned)
					{
						if (mode == value) return;
						throw new System.InvalidOperationException(lvmxri.dykfqh(428534));
					}
					mode = value;
					modeAssigned = lvmxrj.dykfqh(1) != 0;
				}
				finally
				{
					lvmuhx.fgisxi();
				}
			}
		}
	}

	internal static class FontFactory
	{
		/// <summary>
		/// Builds options from the two style flags and derives the lookup key from name and
		/// options. It returns the cached font for that key, or null when none is found.
		/// </summary>
		public static lvmuic GetFont(string name, bool bold, bool italic)
		{
			lvmuid options = new lvmuid(lvmujz.dlhtwo(bold, italic));
			return GetFont(name, options, lvmukz.awlw(name, options));
		}

		internal static lvmuic GetFont(string name, lvmuid options, string key)
		{
			// A null or empty key is rebuilt from name and options, so callers may pass a
			// precomputed key or nothing.
			if (string.IsNullOrEmpty(key)) key = lvmukz.awlw(name, options);
			lvmuic font;
			if (lvmuib.rpxabt(key, out font)) return font;
			return null;
		}
	}

	internal class CustomFont : lvmuic
	{
		public CustomFont(string name, bool bold, bool italic)
			: base(name, bold, italic) { }
	}

	/// <summary>
	/// Holds font metrics. The constructor is protected, so instances come from derived classes,
	/// which fill most values through protected setters.
	/// </summary>
	internal class FontDescriptor
	{
		private readonly string name;

		private string familyName;

		private string fullName;

		private float italicAngle;

		private int boundingBoxLeft;

		private int boundingBoxBottom;

		private int boundingBoxRight;

		private int boundingBoxTop;

		private bool isItalic;

		private int ascent;

		private int descent;

		private int capHeight;

		private int xHeight;

		private string weight;

		private string version;

		private int stemV;

		private int stemH;

		private int underlinePosition;

		private int underlineThickness;

		private int averageWidth;

		private int maxWidth;

		private int flags;

		private int leading;

		private int missingWidth;

		protected FontDescriptor(string name)
		{
			this.name = name;
		}

		public string Name => name;

		public string FamilyName
		{
			get
			{
				return familyName;
			}
			protected set
			{
				familyName = value;
			}
		}

		public string FullName
		{
			get
			{
				return fullName;
			}
			private set
			{
				fullName = value;
			}
		}

		public virtual bool IsSymbolic
		{
			get
			{
				return lvmxrj.dykfqh(0) != 0;
			}
		}

		public float ItalicAngle
		{
			get
			{
				return italicAngle;
			}
			protected set
			{
				italicAngle = value;
			}
		}

		public virtual bool IsFixedPitch
		{
			get
			{
				return lvmxrj.dykfqh(0) != 0;
			}
		}

		public int BoundingBoxLeft
		{
			get
			{
				return boundingBoxLeft;
			}
			protected set
			{
				boundingBoxLeft = value;
			}
		}

		public int BoundingBoxBottom
		{
			get
			{
				return boundingBoxBottom;
			}
			protected set
			{
				boundingBoxBottom = value;
			}
		}

		public int BoundingBoxRight
		{
			get
			{
				return boundingBoxRight;
			}
			protected set
			{
				boundingBoxRight = value;
			}
		}

		public int BoundingBoxTop
		{
			get
			{
				return boundingBoxTop;
			}
			protected set
			{
				boundingBoxTop = value;
			}
		}

		public bool IsItalic
		{
			get
			{
				return isItalic;
			}
			private set
			{
				isItalic = value;
			}
		}

		public int Ascent
		{
			get
			{
				return ascent;
			}
			protected set
			{
				ascent = value;
			}
		}

		public int Descent
		{
			get
			{
				return descent;
			}
			protected set
			{
				descent = value;
			}
		}

		public int CapHeight
		{
			get
			{
				return capHeight;
			}
			protected set
			{
				capHeight = value;
			}
		}

		public int XHeight
		{
			get
			{
				return xHeight;
			}
			protected set
			{
				xHeight = value;
			}
		}

		public string Weight
		{
			get
			{
				return weight;
			}
			private set
			{
				weight = value;
			}
		}

		public string Version
		{
			get
			{
				return version;
			}
			private set
			{
				version = value;
			}
		}

		public int StemV
		{
			get
			{
				return stemV;
			}
			protected set
			{
				stemV = value;
			}
		}

		public int StemH
		{
			get
			{
				return stemH;
			}
			protected set
			{
				stemH = value;
			}
		}

		public int UnderlinePosition
		{
			get
			{
				return underlinePosition;
			}
			protected set
			{
				underlinePosition = value;
			}
		}

		public int UnderlineThickness
		{
			get
			{
				return underlineThickness;
			}
			protected set
			{
				underlineThickness = value;
			}
		}

		public int AverageWidth
		{
			get
			{
				return averageWidth;
			}
			protected set
			{
				averageWidth = value;
			}
		}

		public int MaxWidth
		{
			get
			{
				return maxWidth;
			}
			protected set
			{
				maxWidth = value;
			}
		}

		public int Flags
		{
			get
			{
				return flags;
			}
			private set
			{
				flags = value;
			}
		}

		public int Leading
		{
			get
			{
				return leading;
			}
			protected set
			{
				leading = value;
			}
		}

		public int MissingWidth
		{
			get
			{
				return missingWidth;
			}
			protected set
			{
				missingWidth = value;
			}
		}

		internal static string GetKey(lvmukt font)
		{
			return font.cpclmy.aqjtau;
		}

		/// <summary>
		/// Each style test needs every bit of its mask set, because the masked value must equal the
		/// mask itself.
		/// </summary>
		internal static string GetKey(string name, int style)
		{
			return GetKey(name, (style & lvmxrj.dykfqh(1)) == lvmxrj.dykfqh(1), (style & lvmxrj.dykfqh(7)) == lvmxrj.dykfqh(7));
		}

		/// <summary>
		/// The name is lowercased with the invariant culture, so keys don't vary with the current
		/// locale. A separator follows, then the optional bold suffix, always before the italic
		/// one.
		/// </summary>
		internal static string GetKey(string name, bool bold, bool italic)
		{
			return name.ToLowerInvariant() + lvmxri.dykfqh(428475) + ((!bold) ? "" : lvmxri.dykfqh(428469))
				+ ((!italic) ? "" : lvmxri.dykfqh(428471));
		}

		/// <summary>
		/// Uses the same lowercasing as the styled overload but adds no separator or suffixes.
		/// </summary>
		internal static string GetKey(string name)
		{
			return name.ToLowerInvariant();
		}
	}

	internal class GlyphTable : lvmuis
	{
		public const string Tag = "glyf";

		internal byte[] Data;

		private const int ArgsAreWords = 1;

		private const int HasScale = 8;

		private const int MoreComponents = 32;

		private const int HasXAndYScale = 64;

		private const int HasTwoByTwo = 128;

		/// <summary>
		/// oddsan reads Data.Length, so Data must be set before it runs on a table built this way.
		/// </summary>
		public GlyphTable()
			: base((lvmuiq)null, lvmxri.dykfqh(428465))
		{
			rbhrmv.ciomyn = lvmxri.dykfqh(428465);
		}

		public GlyphTable(lvmuiq font)
			: base(font, lvmxri.dykfqh(428428))
		{
			rbhrmv.ciomyn = lvmxri.dykfqh(428428);
			Read();
		}

		public void Read()
		{
		}

		/// <summary>
		/// A glyph's bytes run from its offset up to the next glyph's offset. With a table start of
		/// 1000 and Offsets {0, 40, 40, 100}, glyph 0 yields 40 bytes copied from 1000, and glyph 1
		/// yields an empty array because both offsets are equal. The last usable glyph is therefore
		/// Offsets.Length minus 2.
		/// </summary>
		public byte[] GetGlyphData(int glyph)
		{
			_ = rbhrmu.tmrnor;
			int offset = GetGlyphOffset(glyph);
			int length = GetGlyphOffset(glyph + lvmxrj.dykfqh(1)) - offset;
			byte[] data = new byte[length];
			Buffer.BlockCopy(rbhrmu.mkhcys.mbisel, offset, data, lvmxrj.dykfqh(0), length);
			return data;
		}

		public int GetGlyphLength(int glyph)
		{
			_ = rbhrmu.tmrnor;
			return GetGlyphOffset(glyph + lvmxrj.dykfqh(1)) - GetGlyphOffset(glyph);
		}

		/// <summary>
		/// Offsets are relative to the table, so the table's start is added to give a position in
		/// the whole font data.
		/// </summary>
		public int GetGlyphOffset(int glyph)
		{
			return rbhrmv.ciomyp + rbhrmu.tmrnor.Offsets[glyph];
		}

		public void AddComponentGlyphs(Dictionary<int, object> glyphs)
		{
			// Keys are copied to an array first because the inner call adds to the dictionary, and
			// changing it while enumerating Keys would throw. Only ids present on entry are
			// scanned; components found are added but not scanned in turn.
			int count = glyphs.Count;
			int[] ids = new int[glyphs.Count];
			glyphs.Keys.CopyTo(ids, lvmxrj.dykfqh(0));
			// Glyph 0 is added after the snapshot, so it is kept but scanned only if it was
			// already present.
			if (!glyphs.ContainsKey(lvmxrj.dykfqh(0))) glyphs.Add(lvmxrj.dykfqh(0), null);
			for (int i = lvmxrj.dykfqh(0); i < count; i += lvmxrj.dykfqh(1))
			{
				AddComponentGlyphs(glyphs, ids[i]);
			}
		}

		private void AddComponentGlyphs(Dictionary<int, object> glyphs, int glyph)
		{
			int start = GetGlyphOffset(glyph);
			// Equal neighbouring offsets mean a glyph with no bytes, which has no components to
			// record.
			if (start == GetGlyphOffset(glyph + lvmxrj.dykfqh(1))) return;
			rbhrmu.mkhcys = start;
			// In glyf data, a glyph begins with its contour count, which is negative only for
			// composite glyphs. A non-negative value here ends the scan.
			if (rbhrmu.awlb() >= lvmxrj.dykfqh(0)) return;
			rbhrmu.hdtfeh(lvmxrj.dykfqh(2));
			// Each record gives flags and a component glyph id, and the id is recorded. The loop
			// stops once the flags lack the bit tested next; otherwise the rest of the record is
			// skipped to reach the next one.
			while (true)
			{
				int componentFlags = rbhrmu.awlj();
				int component = rbhrmu.awlj();
				if (!glyphs.ContainsKey(component)) glyphs.Add(component, null);
				if ((componentFlags & lvmxrj.dykfqh(36)) == 0) return;
				// The skip size is built from flag tests: one bit picks the base size, the else-if
				// lets only the first of the next two bits add its amount, and one more bit adds a
				// further amount.
				int skip = (componentFlags & lvmxrj.dykfqh(1)) != 0 ? lvmxrj.dykfqh(8) : lvmxrj.dykfqh(7);
				if ((componentFlags & lvmxrj.dykfqh(2)) != 0)
				{
					skip += lvmxrj.dykfqh(7);
				}
				else if ((componentFlags & lvmxrj.dykfqh(38)) != 0)
				{
					skip += lvmxrj.dykfqh(8);
				}
				if ((componentFlags & lvmxrj.dykfqh(43)) != 0)
				{
					skip += lvmxrj.dykfqh(2);
				}
				rbhrmu.hdtfeh(skip);
			}
		}

		/// <summary>
		/// Must run before oddsam. A zero length is taken from Data.Length, so a length set earlier
		/// is kept; then ciomyo is computed from Data.
		/// </summary>
		public override void oddsan()
		{
			base.oddsan();
			if (rbhrmv.ciomyq == 0)
			{
				rbhrmv.ciomyq = Data.Length;
			}
			rbhrmv.ciomyo = lvmuis.lyuosi(Data);
		}

		public override void oddsam(lvmujl writer)
		{
			writer.xrnbbp(Data, lvmxrj.dykfqh(0), rbhrmv.jjlmcd);
		}
	}

	/// <summary>
	/// Keeps a single map from key to font, created on first use. Each add and lookup runs between
	/// fgisxh and fgisxi in try/finally, so the closing call happens even when the dictionary
	/// throws.
	/// </summary>
	internal class FontRegistry
	{
		/// <summary>
		/// volatile makes a thread that skips the guarded path in Instance see the registry only
		/// after its constructor has finished.
		/// </summary>
		private static volatile FontRegistry instance;

		private readonly Dictionary<string, lvmukz> fonts;

		private FontRegistry()
		{
			fonts = new Dictionary<string, lvmukz>();
		}

		public static bool TryGetFont(string name, out lvmukz font)
		{
			try
			{
				lvmuhx.fgisxh();
				// Dictionary.TryGetValue throws ArgumentNullException for a null name.
				return Instance.fonts.TryGetValue(name, out font);
			}
			finally
			{
				lvmuhx.fgisxi();
			}
		}

		public static void AddFont(lvmukz font)
		{
			try
			{
				lvmuhx.fgisxh();
				// Dictionary.Add throws ArgumentException when a font with the same aqjtau is
				// already present, so each key can be registered only once.
				Instance.fonts.Add(font.aqjtau, font);
			}
			finally
			{
				lvmuhx.fgisxi();
			}
		}

		private static FontRegistry Instance
		{
			get
			{
				// The unguarded null test skips the paired calls once the registry exists. The
				// second test inside them makes a thread that arrives after creation reuse the
				// existing registry.
				if (instance == null)
				{
					try
					{
						lvmuhx.fgisxh();
						if (instance == null) instance = new FontRegistry();
					}
					finally
					{
						lvmuhx.fgisxi();
					}
				}
				return instance;
			}
		}

		internal static string Describe()
		{
			StringBuilder builder = new StringBuilder();
			builder.Append(lvmxri.dykfqh(428434));
			builder.Append(lvmxri.dykfqh(428427));
			Dictionary<string, lvmukz>.KeyCollection keys = Instance.fonts.Keys;
			string[] names = new string[keys.Count];
			keys.CopyTo(names, lvmxrj.dykfqh(0));
			// Names are sorted by ordinal comparison ignoring case, so the listing order doesn't
			// depend on insertion order or culture.
			Array.Sort(names, StringComparer.OrdinalIgnoreCase);
			for (int i = lvmxrj.dykfqh(0); i < names.Length; i += lvmxrj.dykfqh(1))
			{
				string name = names[i];
				builder.AppendFormat(lvmxri.dykfqh(428664), name, Instance.fonts[name].aqjtav);
			}
			builder.Append(lvmxri.dykfqh(428620));
			return builder.ToString();
		}
	}

	internal class LocationTable : lvmuis
	{
		public const string Tag = "loca";

		internal int[] Offsets;

		/// <summary>
		/// Chooses between two entry widths. Read sets it from the font, and oddsan uses it to size
		/// and encode the output.
		/// </summary>
		public bool IsShortFormat;

		private byte[] buffer;

		public LocationTable()
			: base((lvmuiq)null, lvmxri.dykfqh(428622))
		{
			rbhrmv.ciomyn = lvmxri.dykfqh(428622);
		}

		public LocationTable(lvmuiq font)
			: base(font, lvmxri.dykfqh(428613))
		{
			rbhrmv = rbhrmu.tmrnoe[lvmxri.dykfqh(428613)];
			Read();
		}

		public void Read()
		{
			// In the short form, each stored entry is multiplied by the same factor that divides
			// the table length into an entry count. The long form reads entries unscaled, with a
			// larger divisor.
			IsShortFormat = rbhrmu.tmrnol.rbhroc == lvmxrj.dykfqh(0);
			rbhrmu.mkhcys = rbhrmv.ciomyp;
			if (IsShortFormat)
			{
				// Integer division drops any leftover bytes that don't fill a whole entry.
				int count = rbhrmv.ciomyq / lvmxrj.dykfqh(7);
				Offsets = new int[count];
				for (int i = lvmxrj.dykfqh(0); i < count; i += lvmxrj.dykfqh(1))
				{
					Offsets[i] = lvmxrj.dykfqh(7) * rbhrmu.awlj();
				}
			}
			else
			{
				int count = rbhrmv.ciomyq / lvmxrj.dykfqh(8);
				Offsets = new int[count];
				for (int i = lvmxrj.dykfqh(0); i < count; i += lvmxrj.dykfqh(1))
				{
					Offsets[i] = rbhrmu.awld();
				}
			}
		}

		/// <summary>
		/// Must run before oddsam, which writes the buffer created here. The length is recomputed
		/// from the Offsets count, so adding or removing offsets changes the table size.
		/// </summary>
		public override void oddsan()
		{
			rbhrmv.ciomyp = lvmxrj.dykfqh(0);
			if (IsShortFormat)
			{
				rbhrmv.ciomyq = Offsets.Length * lvmxrj.dykfqh(7);
			}
			else
			{
				rbhrmv.ciomyq = Offsets.Length * lvmxrj.dykfqh(8);
			}
			buffer = new byte[rbhrmv.jjlmcd];
			int count = Offsets.Length;
			int position = lvmxrj.dykfqh(0);
			if (IsShortFormat)
			{
				for (int i = lvmxrj.dykfqh(0); i < count; i += lvmxrj.dykfqh(1))
				{
					// Dividing by the factor undoes the multiplication in Read, so offsets read
					// from a short table round-trip exactly. An offset that isn't a multiple of
					// the factor loses its remainder.
					int value = Offsets[i] / lvmxrj.dykfqh(7);
					// Bytes follow the pattern of BigEndianStreamWriter.Write(short): the shifted
					// part first, the low byte last, with position advancing once per byte.
					buffer[position] = (byte)(value >> lvmxrj.dykfqh(2));
					position += lvmxrj.dykfqh(1);
					buffer[position] = (byte)value;
					position += lvmxrj.dykfqh(1);
				}
			}
			else
			{
				for (int i = lvmxrj.dykfqh(0); i < count; i += lvmxrj.dykfqh(1))
				{
					// Long entries are split into four bytes in the same way as
					// BigEndianStreamWriter.Write(uint).
					int value = Offsets[i];
					buffer[position] = (byte)(value >> lvmxrj.dykfqh(86));
					position += lvmxrj.dykfqh(1);
					buffer[position] = (byte)(value >> lvmxrj.dykfqh(35));
					position += lvmxrj.dykfqh(1);
					buffer[position] = (byte)(value >> lvmxrj.dykfqh(2));
					position += lvmxrj.dykfqh(1);
					buffer[position] = (byte)value;
					position += lvmxrj.dykfqh(1);
				}
			}
			// ciomyo is computed from the encoded buffer that oddsam writes, not from Offsets.
			rbhrmv.ciomyo = lvmuis.lyuosi(buffer);
		}

		public override void oddsam(lvmujl writer)
		{
			writer.xrnbbp(buffer, lvmxrj.dykfqh(0), rbhrmv.jjlmcd);
		}
	}
}
