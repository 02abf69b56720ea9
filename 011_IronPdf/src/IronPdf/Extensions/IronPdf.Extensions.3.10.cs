/*
 * Defines immutable render commands, each a RenderCommand subclass that passes its own
 * RenderCommandType and a mode to the base class, holds a payload and checks it in the
 * constructor. Every class has a shorter constructor that chains to a full one with
 * RenderCommandMode.Normal, so the checks live in one place. The object-typed and
 * RenderCommand-typed Equals overrides cast the argument and hand off to the class's typed Equals.
 * GetHashCode combines the command type with the payload fields through HashHelper. Payload arrays
 * are stored by reference, not copied, so callers and the command share them.
 */
#nullable disable warnings

namespace IronPdf.Extensions
{

    internal sealed partial class FontGlyphsCommand : RenderCommand, System.IEquatable<FontGlyphsCommand>
    {
        /// <summary>
        /// Glyph payload; the constructor guarantees it is non-null, though it may be empty.
        /// </summary>
        private readonly FontGlyph[] _items;

        /// <summary>
        /// Convenience overload that uses the Normal mode.
        /// </summary>
        public FontGlyphsCommand(FontGlyph[] items)
            : this(items, RenderCommandMode.Normal)
        {
        }

        public FontGlyphsCommand(FontGlyph[] items, RenderCommandMode mode)
            : base(RenderCommandType.FontGlyphs, mode)
        {
            // A null array is rejected before the base class is left holding a command with no
            // payload; an empty array passes.
            if (items == null)
            {
                throw new System.ArgumentNullException(ProtectedStrings.Get(428939));
            }

            _items = items;
        }

        public FontGlyph[] Items
        {
            get => _items;
        }

        public override bool Equals(RenderCommand other)
        {
            // Any other command type, or null, fails the cast and yields false without calling the
            // typed overload.
            FontGlyphsCommand command = other as FontGlyphsCommand;
            return command != null && Equals(command);
        }

        public override bool Equals(object obj)
        {
            FontGlyphsCommand command = obj as FontGlyphsCommand;
            return command != null && Equals(command);
        }

        /// <summary>
        /// Mode is not part of the hash, so two commands that differ only in mode hash alike.
        /// </summary>
        public override int GetHashCode() =>
            HashHelper.Combine<RenderCommandType, FontGlyph[]>(CommandType, Items);
    }

    internal sealed partial class FontGlyphMapCommand : RenderCommand, System.IEquatable<FontGlyphMapCommand>
    {
        /// <summary>
        /// FontIndex and FontSize are taken from the first entry and are shared by every entry,
        /// which the constructor enforces.
        /// </summary>
        private readonly int _fontIndex;
        private readonly int _fontSize;
        private readonly FontGlyphMapEntry[] _items;

        public FontGlyphMapCommand(FontGlyphMapEntry[] items)
            : this(items, RenderCommandMode.Normal)
        {
        }

        /// <summary>
        /// Needs a non-null, non-empty array whose entries all share one font index and size. For
        /// example, entries (2, 12), (2, 12), (3, 12) fail because the third index differs from the
        /// first.
        /// </summary>
        public FontGlyphMapCommand(FontGlyphMapEntry[] items, RenderCommandMode mode)
            : base(RenderCommandType.FontGlyphMap, mode)
        {
            ArgumentGuard.Require<FontGlyphMapEntry[]>(items, ProtectedStrings.Get(428933));
            ArgumentGuard.Require(items.Length > 0, ProtectedStrings.Get(428933), ProtectedStrings.Get(428928));
            _items = items;
            // These fields must be set before the Any check below, because DiffersFromFirst reads
            // them through the FontIndex and FontSize properties.
            _fontIndex = items[0].FontIndex;
            _fontSize = items[0].FontSize;
            // RequireNot fails when any entry differs from the first. The first entry always
            // matches itself, so a one-entry array passes.
            ArgumentGuard.RequireNot(System.Linq.Enumerable.Any<FontGlyphMapEntry>(items, new System.Func<FontGlyphMapEntry, bool>(DiffersFromFirst)),
                                     ProtectedStrings.Get(428933), ProtectedStrings.Get(429052));
        }

        public int FontIndex
        {
            get => _fontIndex;
        }

        public int FontSize
        {
            get => _fontSize;
        }

        public FontGlyphMapEntry[] Items
        {
            get => _items;
        }

        public override bool Equals(RenderCommand other)
        {
            FontGlyphMapCommand command = other as FontGlyphMapCommand;
            return command != null && Equals(command);
        }

        public override bool Equals(object obj)
        {
            FontGlyphMapCommand command = obj as FontGlyphMapCommand;
            return command != null && Equals(command);
        }

        /// <summary>
        /// Hashes the shared font index and size along with the entries and the command type.
        /// </summary>
        public override int GetHashCode() =>
            HashHelper.Combine<RenderCommandType, int, int, FontGlyphMapEntry[]>(CommandType, FontIndex, FontSize, Items);

        /// <summary>
        /// True when either key differs from the values copied from the first entry.
        /// </summary>
        private bool DiffersFromFirst(FontGlyphMapEntry entry) =>
            entry.FontIndex != FontIndex || entry.FontSize != FontSize;
    }

    internal sealed partial class GlyphGridCommand : RenderCommand, System.IEquatable<GlyphGridCommand>
    {
        /// <summary>
        /// Number of glyph indices in every row, or 0 when there are no rows or the rows have null
        /// index arrays.
        /// </summary>
        private readonly int _columnCount;
        private readonly string _primaryText;
        private readonly string _secondaryText;
        private readonly int _id;
        private readonly GlyphRow[] _rows;

        /// <summary>
        /// Defaults the id to 0 and both texts to null.
        /// </summary>
        public GlyphGridCommand(GlyphRow[] rows)
            : this(0, null, null, rows, RenderCommandMode.Normal)
        {
        }

        public GlyphGridCommand(string primaryText, string secondaryText, GlyphRow[] rows)
            : this(0, primaryText, secondaryText, rows, RenderCommandMode.Normal)
        {
        }

        public GlyphGridCommand(int id, string primaryText, string secondaryText, GlyphRow[] rows)
            : this(id, primaryText, secondaryText, rows, RenderCommandMode.Normal)
        {
        }

        public GlyphGridCommand(GlyphRow[] rows, RenderCommandMode mode)
            : this(0, null, null, rows, mode)
        {
        }

        public GlyphGridCommand(string primaryText, string secondaryText, GlyphRow[] rows, RenderCommandMode mode)
            : this(0, primaryText, secondaryText, rows, mode)
        {
        }

        /// <summary>
        /// Full constructor. Rows must be non-null and rectangular, while the id and both texts are
        /// stored unchecked and may be null.
        /// </summary>
        public GlyphGridCommand(int id, string primaryText, string secondaryText, GlyphRow[] rows, RenderCommandMode mode)
            : base(RenderCommandType.GlyphGrid, mode)
        {
            ArgumentGuard.Require<GlyphRow[]>(rows, ProtectedStrings.Get(428850));
            int columnCount = 0;
            // An empty rows array skips the width check and leaves columnCount at 0.
            if (rows.Length != 0)
            {
                ushort[] firstIndices = rows[0].GlyphIndices;
                // A null GlyphIndices array counts as zero columns, here and in the check below.
                columnCount = firstIndices == null ? 0 : firstIndices.Length;
                // Every row must have the same width as the first. For example, widths 3, 3 and
                // null (counted as 0) fail, while rows whose index arrays are all null pass with a
                // width of 0.
                ArgumentGuard.RequireNot(System.Linq.Enumerable.Any<GlyphRow>(rows,
                                             row => (row.GlyphIndices == null ? 0 : row.GlyphIndices.Length) != columnCount),
                                         ProtectedStrings.Get(428850), ProtectedStrings.Get(428811));
            }

            _id = id;
            _rows = rows;
            _columnCount = columnCount;
            _primaryText = primaryText;
            _secondaryText = secondaryText;
        }

        public int ColumnCount
        {
            get => _columnCount;
        }

        public string PrimaryText
        {
            get => _primaryText;
        }

        public string SecondaryText
        {
            get => _secondaryText;
        }

        public int Id
        {
            get => _id;
        }

        public GlyphRow[] Rows
        {
            get => _rows;
        }

        public override bool Equals(RenderCommand other)
        {
            GlyphGridCommand command = other as GlyphGridCommand;
            return command != null && Equals(command);
        }

        public override bool Equals(object obj)
        {
            GlyphGridCommand command = obj as GlyphGridCommand;
            return command != null && Equals(command);
        }

        /// <summary>
        /// Every stored field, including the derived column count and both texts, goes into the
        /// hash.
        /// </summary>
        public override int GetHashCode() =>
            HashHelper.Combine<RenderCommandType, int, string, string, int, GlyphRow[]>(
                CommandType, ColumnCount, PrimaryText, SecondaryText, Id, Rows);
    }

    internal sealed class GlyphPageUsedFontGlyphsCommand : RenderCommand, System.IEquatable<GlyphPageUsedFontGlyphsCommand>
    {
        /// <summary>
        /// Single used-glyphs payload; never null after construction.
        /// </summary>
        private readonly UsedFontGlyphs _item;

        public GlyphPageUsedFontGlyphsCommand(UsedFontGlyphs item)
            : this(item, RenderCommandMode.Normal)
        {
        }

        public GlyphPageUsedFontGlyphsCommand(UsedFontGlyphs item, RenderCommandMode mode)
            : base(RenderCommandType.GlyphPageUsedFontGlyphs, mode)
        {
            // Null is rejected, so the typed Equals can call Item.Equals without a null check.
            if (item == null)
            {
                throw new System.ArgumentNullException(ProtectedStrings.Get(428915));
            }

            _item = item;
        }

        public UsedFontGlyphs Item
        {
            get => _item;
        }

        public override bool Equals(RenderCommand other)
        {
            GlyphPageUsedFontGlyphsCommand command = other as GlyphPageUsedFontGlyphsCommand;
            return command != null && Equals(command);
        }

        /// <summary>
        /// Reference identity is a shortcut. Otherwise equality needs the base RenderCommand
        /// comparison to pass and the two items to be equal by UsedFontGlyphs.Equals.
        /// </summary>
        public bool Equals(GlyphPageUsedFontGlyphsCommand other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;
            // The cast picks the base Equals(RenderCommand) overload and calls it non-virtually,
            // so it cannot come back into this class's override.
            return base.Equals((RenderCommand)other) && Item.Equals(other.Item);
        }

        public override bool Equals(object obj)
        {
            GlyphPageUsedFontGlyphsCommand command = obj as GlyphPageUsedFontGlyphsCommand;
            return command != null && Equals(command);
        }

        public override int GetHashCode() =>
            HashHelper.Combine<RenderCommandType, UsedFontGlyphs>(CommandType, Item);
    }

    internal sealed partial class HorzRuleCommand : RenderCommand, System.IEquatable<HorzRuleCommand>
    {
        /// <summary>
        /// Rule payload; non-null but may be empty.
        /// </summary>
        private readonly HorzRule[] _items;

        public HorzRuleCommand(HorzRule[] items)
            : this(items, RenderCommandMode.Normal)
        {
        }

        public HorzRuleCommand(HorzRule[] items, RenderCommandMode mode)
            : base(RenderCommandType.HorzRule, mode)
        {
            // Rejects only a null array; neither the count nor the elements are checked.
            if (items == null)
            {
                throw new System.ArgumentNullException(ProtectedStrings.Get(428877));
            }

            _items = items;
        }

        public HorzRule[] Items
        {
            get => _items;
        }

        public override bool Equals(RenderCommand other)
        {
            HorzRuleCommand command = other as HorzRuleCommand;
            return command != null && Equals(command);
        }

        public override bool Equals(object obj)
        {
            HorzRuleCommand command = obj as HorzRuleCommand;
            return command != null && Equals(command);
        }

        public override int GetHashCode() =>
            HashHelper.Combine<RenderCommandType, HorzRule[]>(CommandType, Items);
    }

    internal sealed partial class RenderableStringCommand : RenderCommand, System.IEquatable<RenderableStringCommand>
    {
        /// <summary>
        /// String payload; non-null but may be empty.
        /// </summary>
        private readonly RenderableString[] _items;

        public RenderableStringCommand(RenderableString[] items)
            : this(items, RenderCommandMode.Normal)
        {
        }

        public RenderableStringCommand(RenderableString[] items, RenderCommandMode mode)
            : base(RenderCommandType.RenderableString, mode)
        {
            // Rejects only a null array; individual elements are not checked.
            if (items == null)
            {
                throw new System.ArgumentNullException(ProtectedStrings.Get(428864));
            }

            _items = items;
        }

        public RenderableString[] Items
        {
            get => _items;
        }

        public override bool Equals(RenderCommand other)
        {
            RenderableStringCommand command = other as RenderableStringCommand;
            return command != null && Equals(command);
        }

        public override bool Equals(object obj)
        {
            RenderableStringCommand command = obj as RenderableStringCommand;
            return command != null && Equals(command);
        }

        public override int GetHashCode() =>
            HashHelper.Combine<RenderCommandType, RenderableString[]>(CommandType, Items);
    }

    internal sealed partial class SimpleTextLineSetCommand : RenderCommand, System.IEquatable<SimpleTextLineSetCommand>
    {
        /// <summary>
        /// Shared character count of every line, taken from the first line as a ushort.
        /// </summary>
        private readonly ushort _lineLength;
        private readonly SimpleTextLine[] _lines;

        public SimpleTextLineSetCommand(SimpleTextLine[] lines)
            : this(lines, RenderCommandMode.Normal)
        {
        }

        /// <summary>
        /// Needs a non-null, non-empty array of lines that all have the same number of characters.
        /// </summary>
        public SimpleTextLineSetCommand(SimpleTextLine[] lines, RenderCommandMode mode)
            : base(RenderCommandType.SimpleTextLineSet, mode)
        {
            ArgumentGuard.Require<SimpleTextLine[]>(lines, ProtectedStrings.Get(428891));
            ArgumentGuard.Require(lines.Length > 0, ProtectedStrings.Get(428891), ProtectedStrings.Get(428884));
            _lines = lines;
            // The cast truncates lengths over 65535. For example, 65536 becomes 0, and then the
            // first line itself fails the check below because 65536 does not equal 0.
            _lineLength = (ushort) lines[0].Characters.Length;
            // Runs after _lineLength is set, because HasDifferentLength reads it through the
            // LineLength property.
            ArgumentGuard.RequireNot(System.Linq.Enumerable.Any<SimpleTextLine>(lines, new System.Func<SimpleTextLine, bool>(HasDifferentLength)),
                                     ProtectedStrings.Get(428891), ProtectedStrings.Get(428722));
        }

        public ushort LineLength
        {
            get => _lineLength;
        }

        public SimpleTextLine[] Lines
        {
            get => _lines;
        }

        public override bool Equals(RenderCommand other)
        {
            SimpleTextLineSetCommand command = other as SimpleTextLineSetCommand;
            return command != null && Equals(command);
        }

        public override bool Equals(object obj)
        {
            SimpleTextLineSetCommand command = obj as SimpleTextLineSetCommand;
            return command != null && Equals(command);
        }

        public override int GetHashCode() =>
            HashHelper.Combine<RenderCommandType, ushort, SimpleTextLine[]>(CommandType, LineLength, Lines);

        /// <summary>
        /// Compares the int length of the line with the ushort width widened back to int.
        /// </summary>
        private bool HasDifferentLength(SimpleTextLine line) => line.Characters.Length != LineLength;
    }

    internal sealed partial class FontProfileCommand : RenderCommand, System.IEquatable<FontProfileCommand>
    {
        /// <summary>
        /// Stored unchecked, so the profile may be null. Only the options array is checked.
        /// </summary>
        private readonly FontProfile _profile;
        private readonly FontOption[] _options;

        public FontProfileCommand(FontProfile profile, FontOption[] options)
            : this(profile, options, RenderCommandMode.Normal)
        {
        }

        public FontProfileCommand(FontProfile profile, FontOption[] options, RenderCommandMode mode)
            : base(RenderCommandType.FontProfile, mode)
        {
            // Assigned before the options check. If the check throws, the half-built object is
            // discarded anyway.
            _profile = profile;
            // A null options array is rejected; an empty one passes.
            if (options == null)
            {
                throw new System.ArgumentNullException(ProtectedStrings.Get(428798));
            }

            _options = options;
        }

        public FontProfile Profile
        {
            get => _profile;
        }

        public FontOption[] Options
        {
            get => _options;
        }

        public override bool Equals(RenderCommand other)
        {
            FontProfileCommand command = other as FontProfileCommand;
            return command != null && Equals(command);
        }

        public override bool Equals(object obj)
        {
            FontProfileCommand command = obj as FontProfileCommand;
            return command != null && Equals(command);
        }

        /// <summary>
        /// Both the profile and the options feed the hash, so two commands differ in hash when
        /// either one differs.
        /// </summary>
        public override int GetHashCode() =>
            HashHelper.Combine<RenderCommandType, FontProfile, FontOption[]>(CommandType, Profile, Options);
    }

    internal sealed class VerticalCenteringCommand : RenderCommand, System.IEquatable<VerticalCenteringCommand>
    {
        /// <summary>
        /// Text to center; non-null, though it may be empty.
        /// </summary>
        private readonly string _text;

        public VerticalCenteringCommand(string text)
            : this(text, RenderCommandMode.Normal)
        {
        }

        public VerticalCenteringCommand(string text, RenderCommandMode mode)
            : base(RenderCommandType.VerticalCentering, mode)
        {
            if (text == null)
            {
                throw new System.ArgumentNullException(ProtectedStrings.Get(428789));
            }

            _text = text;
        }

        public string Text
        {
            get => _text;
        }

        public override bool Equals(RenderCommand other)
        {
            VerticalCenteringCommand command = other as VerticalCenteringCommand;
            return command != null && Equals(command);
        }

        /// <summary>
        /// Reference identity is a shortcut. Otherwise the base comparison must pass and the texts
        /// must match by ordinal, case-sensitive string.Equals.
        /// </summary>
        public bool Equals(VerticalCenteringCommand other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;
            return base.Equals((RenderCommand)other) && string.Equals(Text, other.Text);
        }

        public override bool Equals(object obj)
        {
            VerticalCenteringCommand command = obj as VerticalCenteringCommand;
            return command != null && Equals(command);
        }

        /// <summary>
        /// Hashes the text with the command type, which fits the text comparison in the typed
        /// Equals.
        /// </summary>
        public override int GetHashCode() =>
            HashHelper.Combine<RenderCommandType, string>(CommandType, Text);
    }
}
