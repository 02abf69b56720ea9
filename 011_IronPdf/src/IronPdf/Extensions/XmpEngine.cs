using System;
using System.Globalization;
using System.Linq;

namespace IronPdf.Extensions
{
    /// <summary>
    /// The name of a Metric including metadata about the encoding.
    /// </summary>
    internal struct XmpFontChunkName : IEquatable<XmpFontChunkName>
    {
        /// <summary>
        /// The Name of the font.
        /// </summary>
        private readonly string _name;

        /// <summary>
        /// The glyf value of the first parsed character of this font. 
        /// </summary>
        private readonly ushort _firstCharSize;

        /// <summary>
        /// The glyf value of the last parsed character of this font. 
        /// </summary>
        private readonly ushort _lastCharSize;

        /// <summary>
        /// The difference between the sizes when parsed counting by one byte.
        /// </summary>
        private readonly ushort _difference;

        /// <summary>
        /// Initializes a new instance of the <see cref="XmpFontChunkName"/> struct.
        /// </summary>
        /// <param name="name">
        /// The string value of this constant representing its name.
        /// </param>
        public XmpFontChunkName(string name)
            : this(name, 0, 0, 0)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XmpFontChunkName"/> struct.
        /// </summary>
        /// <param name="name">
        /// The string value of this constant representing its name.
        /// </param>
        /// <param name="firstCharSize">
        /// The glyf value of the first parsed character of this font.
        /// </param>
        /// <param name="lastCharSize">
        /// The glyf value of the last parsed character of this font.
        /// </param>
        /// <param name="difference">
        /// The difference between the sizes when parsed counting by one byte.
        /// </param>
        public XmpFontChunkName(string name, ushort firstCharSize, ushort lastCharSize, ushort difference)
        {
            // Only the name is required; the three sizes accept any ushort value, including 0.
            if (name == null)
            {
                throw new ArgumentNullException("name");
            }

            this._name = name;
            this._firstCharSize = firstCharSize;
            this._lastCharSize = lastCharSize;
            this._difference = difference;
        }

        /// <summary>
        /// Gets the string value of this constant representing its name.
        /// </summary>
        public string Name
        {
            get { return this._name; }
        }

        /// <summary>
        /// Gets the glyf value of the first parsed character of this font.
        /// </summary>
        public ushort FirstCharSize
        {
            get { return this._firstCharSize; }
        }

        /// <summary>
        /// Gets the glyf value of the last parsed character of this font.
        /// </summary>
        public ushort LastCharSize
        {
            get { return this._lastCharSize; }
        }

        /// <summary>
        /// Gets the difference between the sizes when parsed counting by one byte.
        /// </summary>
        public ushort Difference
        {
            get { return this._difference; }
        }

        /// <summary>
        /// Simple comparison
        /// </summary>
        /// <param name="left">
        /// The left.
        /// </param>
        /// <param name="right">
        /// The right.
        /// </param>
        /// <returns>
        /// Whether the given <see cref="XmpFontChunkName"/>s are Equal
        /// </returns>
        public static bool operator ==(XmpFontChunkName left, XmpFontChunkName right)
        {
            return left.Equals(right);
        }

        /// <summary>
        /// Simple comparison
        /// </summary>
        /// <param name="left">
        /// The left.
        /// </param>
        /// <param name="right">
        /// The right.
        /// </param>
        /// <returns>
        /// Whether the given <see cref="XmpFontChunkName"/>s are Not Equal
        /// </returns>
        public static bool operator !=(XmpFontChunkName left, XmpFontChunkName right)
        {
            return !left.Equals(right);
        }

        /// <summary>
        /// Gets if this instance is equal to the given <see cref="XmpFontChunkName"/>
        /// </summary>
        /// <param name="other">
        /// The instance to compare to
        /// </param>
        /// <returns>
        /// Whether the given <see cref="XmpFontChunkName"/>s are Equal
        /// </returns>
        public bool Equals(XmpFontChunkName other)
        {
            // All four parts must match. Name comparison is ordinal and case-sensitive, so "Arial"
            // and "arial" differ.
            return this.Name == other.Name && other.FirstCharSize == this.FirstCharSize && other.LastCharSize == this.LastCharSize && other.Difference == this.Difference;
        }

        /// <summary>
        /// Gets this instance's hash code for use as part of Dictionaries etc
        /// </summary>
        /// <returns>
        /// Hash code value
        /// </returns>
        public override int GetHashCode()
        {
            // The hash combines exactly the four fields that Equals compares, so equal instances
            // always hash alike.
            return (this.Name, this.FirstCharSize, this.LastCharSize, this.Difference).GetHashCode();
        }

        /// <summary>
        /// Gets this instance as a readable string
        /// </summary>
        /// <returns>
        /// As a readable string
        /// </returns>
        public override string ToString()
        {
            // The invariant culture keeps the numbers free of culture-specific formatting; name
            // "F" with sizes 32, 126 and 1 prints "F (32 - 126, 1)".
            return string.Format(CultureInfo.InvariantCulture, "{0} ({1} - {2}, {3})", this._name, this._firstCharSize, this._lastCharSize, this._difference);
        }
    }

    /// <summary>
    /// A name together with the culture it is written in.
    /// </summary>
    internal struct XmpLocaleStringFontName : IEquatable<XmpLocaleStringFontName>
    {
        /// <summary>
        /// The Culture of this XMP font.
        /// </summary>
        private readonly CultureInfo _culture;

        /// <summary>
        /// The Name of this XMP font.
        /// </summary>
        private readonly string _name;

        /// <summary>
        /// Initializes a new instance of the <see cref="XmpLocaleStringFontName"/> struct.
        /// </summary>
        /// <param name="name">
        /// The string value of this constant representing its name.
        /// </param>
        public XmpLocaleStringFontName(string name)
            : this(CultureInfo.CurrentCulture, name)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XmpLocaleStringFontName"/> struct.
        /// </summary>
        /// <param name="culture">
        /// The culture info.
        /// </param>
        /// <param name="name">
        /// The string value of this constant representing its name.
        /// </param>
        public XmpLocaleStringFontName(CultureInfo culture, string name)
        {
            // Both culture and name are required. The culture is checked and stored first, so a
            // null culture is reported before a null name.
            if (culture == null)
            {
                throw new ArgumentNullException("culture");
            }

            this._culture = culture;

            if (name == null)
            {
                throw new ArgumentNullException("name");
            }

            this._name = name;
        }

        /// <summary>
        /// Gets the string value of this constant representing its name.
        /// </summary>
        public string Name
        {
            get { return this._name; }
        }

        /// <summary>
        /// Gets the Culture of this XMP font.
        /// </summary>
        public CultureInfo CultureInfo
        {
            get { return this._culture; }
        }

        /// <summary>
        /// Gets if this instance is equal to the given <see cref="XmpLocaleStringFontName"/>
        /// </summary>
        /// <param name="other">
        /// The instance to compare to.
        /// </param>
        /// <returns>
        /// Whether the given <see cref="XmpLocaleStringFontName"/>s are Equal.
        /// </returns>
        public bool Equals(XmpLocaleStringFontName other)
        {
            // Culture equality comes first, so the same text under two different cultures is two
            // different names.
            return this.CultureInfo.Equals(other.CultureInfo) && this.Name == other.Name;
        }

        /// <summary>
        /// Gets this instance as a readable string.
        /// </summary>
        /// <returns>
        /// As a readable string.
        /// </returns>
        public override string ToString()
        {
            // The culture's name and the text are joined with a hyphen, so culture "en-US" with
            // name "Arial" prints as "en-US-Arial".
            return this._culture.Name + "-" + this.Name;
        }
    }

    /// <summary>
    /// Contains Normalized X values of a font's Metrics per character. The all together it shows the FontMatrix.
    /// </summary>
    internal struct XmpFontMatrix1 : IEquatable<XmpFontMatrix1>
    {
        /// <summary>
        /// An array of floats representing the Matrix.
        /// </summary>
        private readonly float[] _xFontMatrix;

        /// <summary>
        /// Initializes a new instance of the <see cref="XmpFontMatrix1"/> struct.
        /// </summary>
        /// <param name="xFontMatrix">
        /// An array of floats representing the Matrix.
        /// </param>
        public XmpFontMatrix1(float[] xFontMatrix)
        {
            if (xFontMatrix == null)
            {
                throw new ArgumentNullException("xFontMatrix");
            }

            // The caller's array is kept as given, not copied, so later writes to it show through
            // XFontMatrix and change what Equals compares.
            this._xFontMatrix = xFontMatrix;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XmpFontMatrix1"/> struct.
        /// </summary>
        /// <param name="xFontMatrix">
        /// An array of ushorts representing the Matrix.
        /// </param>
        public XmpFontMatrix1(ushort[] xFontMatrix)
        {
            if (xFontMatrix == null)
            {
                throw new ArgumentNullException("xFontMatrix");
            }

            this._xFontMatrix = new float[xFontMatrix.Length];
            for (int i = 0; i < xFontMatrix.Length; i++)
            {
                // Each stored value is scaled to a float by dividing by 386, so 386 becomes 1.0,
                // 772 becomes 2.0 and 193 becomes 0.5. A fresh array is allocated, so later
                // changes to the ushort input do not reach this instance.
                this._xFontMatrix[i] = xFontMatrix[i] / 386f;
            }
        }

        /// <summary>
        /// Gets an array of floats representing the Matrix.
        /// </summary>
        public float[] XFontMatrix
        {
            get { return this._xFontMatrix; }
        }

        /// <summary>
        /// Gets if this instance is equal to the given <see cref="XmpFontMatrix1"/>
        /// </summary>
        /// <param name="other">
        /// The instance to compare to.
        /// </param>
        /// <returns>
        /// Whether the given <see cref="XmpFontMatrix1"/>s are Equal.
        /// </returns>
        public bool Equals(XmpFontMatrix1 other)
        {
            // Sharing one array is taken as equal without a walk. Otherwise the elements are
            // compared in order with float equality, so a NaN entry never matches. A null array,
            // as in a default instance, counts as empty and equals any zero-length array.
            return ReferenceEquals(this._xFontMatrix, other.XFontMatrix) || (this._xFontMatrix ?? Array.Empty<float>()).SequenceEqual(other.XFontMatrix ?? Array.Empty<float>());
        }
    }

    /// <summary>
    /// The name of a Metric keeping all Metrics together.
    /// </summary>
    internal struct XmpFontChunkName2 : IEquatable<XmpFontChunkName2>
    {
        /// <summary>
        /// The string name of a Metric.
        /// </summary>
        private readonly string _name;

        /// <summary>
        /// The Upper array of Metric Values.
        /// </summary>
        private readonly ushort[] _metricsUpper;

        /// <summary>
        /// The Lower array of Metric Values.
        /// </summary>
        private readonly ushort[] _metricsLower;

        /// <summary>
        /// Initializes a new instance of the <see cref="XmpFontChunkName2"/> struct.
        /// </summary>
        /// <param name="name">
        /// The string name of a Metric.
        /// </param>
        /// <param name="metricsUpper">
        /// The Upper array of Metric Values.
        /// </param>
        /// <param name="metricsLower">
        /// The Lower array of Metric Values.
        /// </param>
        public XmpFontChunkName2(string name, ushort[] metricsUpper, ushort[] metricsLower)
        {
            if (name == null)
            {
                throw new ArgumentNullException("name");
            }

            this._name = name;
            // Either metric array may be null; only the name is required. Both arrays are kept by
            // reference, not copied.
            this._metricsUpper = metricsUpper;
            this._metricsLower = metricsLower;
        }

        /// <summary>
        /// Gets the string name of a Metric.
        /// </summary>
        public string Name
        {
            get { return this._name; }
        }

        /// <summary>
        /// Gets the Upper array of Metric Values.
        /// </summary>
        public ushort[] MetricsUpper
        {
            get { return this._metricsUpper; }
        }

        /// <summary>
        /// Gets the Lower array of Metric Values.
        /// </summary>
        public ushort[] MetricsLower
        {
            get { return this._metricsLower; }
        }

        /// <summary>
        /// Simple comparison
        /// </summary>
        /// <param name="left">
        /// The left.
        /// </param>
        /// <param name="right">
        /// The right.
        /// </param>
        /// <returns>
        /// Whether the given <see cref="XmpFontChunkName2"/>s are Equal
        /// </returns>
        public static bool operator ==(XmpFontChunkName2 left, XmpFontChunkName2 right)
        {
            return left.Equals(right);
        }

        /// <summary>
        /// Simple comparison
        /// </summary>
        /// <param name="left">
        /// The left.
        /// </param>
        /// <param name="right">
        /// The right.
        /// </param>
        /// <returns>
        /// Whether the given <see cref="XmpFontChunkName2"/>s are Not Equal
        /// </returns>
        public static bool operator !=(XmpFontChunkName2 left, XmpFontChunkName2 right)
        {
            return !left.Equals(right);
        }

        /// <summary>
        /// Gets if this instance is equal to the given <see cref="XmpFontChunkName2"/>
        /// </summary>
        /// <param name="other">
        /// The instance to compare to
        /// </param>
        /// <returns>
        /// Whether the given <see cref="XmpFontChunkName2"/>s are Equal
        /// </returns>
        public bool Equals(XmpFontChunkName2 other)
        {
            // Each metric array is compared element by element in order, with a null array
            // counting as empty. So an instance built with null arrays equals one built with
            // zero-length arrays.
            return this.Name.Equals(other.Name)
                && (this.MetricsUpper ?? Array.Empty<ushort>()).SequenceEqual(other.MetricsUpper ?? Array.Empty<ushort>())
                && (this.MetricsLower ?? Array.Empty<ushort>()).SequenceEqual(other.MetricsLower ?? Array.Empty<ushort>());
        }

        /// <summary>
        /// Gets this instance's hash code for use as part of Dictionaries etc
        /// </summary>
        /// <returns>
        /// Hash code value
        /// </returns>
        public override int GetHashCode()
        {
            return (this.Name, this.MetricsUpper?.Length ?? 0, this.MetricsLower?.Length ?? 0).GetHashCode();
        }

        /// <summary>
        /// Gets this instance as a readable string
        /// </summary>
        /// <returns>
        /// As a readable string
        /// </returns>
        public override string ToString()
        {
            return this.Name;
        }
    }

    /// <summary>
    /// Contains Normalized X and Y values of a font's Metrics per character. Together they show the FontMatrix.
    /// </summary>
    internal struct XmpFontMatrix2 : IEquatable<XmpFontMatrix2>
    {
        /// <summary>
        /// The FontMatrixX.
        /// </summary>
        private readonly uint _x;

        /// <summary>
        /// The FontMatrixY.
        /// </summary>
        private readonly uint _y;

        /// <summary>
        /// Initializes a new instance of the <see cref="XmpFontMatrix2"/> struct.
        /// </summary>
        /// <param name="x">
        /// The FontMatrixX.
        /// </param>
        /// <param name="y">
        /// The FontMatrixY.
        /// </param>
        public XmpFontMatrix2(uint x, uint y)
        {
            this._x = x;
            this._y = y;
        }

        public uint FontMatrixX
        {
            get { return this._x; }
        }

        public uint FontMatrixY
        {
            get { return this._y; }
        }

        /// <summary>
        /// Simple comparison
        /// </summary>
        /// <param name="left">
        /// The left.
        /// </param>
        /// <param name="right">
        /// The right.
        /// </param>
        /// <returns>
        /// Whether the given <see cref="XmpFontMatrix2"/>s are Equal
        /// </returns>
        public static bool operator ==(XmpFontMatrix2 left, XmpFontMatrix2 right)
        {
            return left.Equals(right);
        }

        /// <summary>
        /// Simple comparison
        /// </summary>
        /// <param name="left">
        /// The left.
        /// </param>
        /// <param name="right">
        /// The right.
        /// </param>
        /// <returns>
        /// Whether the given <see cref="XmpFontMatrix2"/>s are Not Equal
        /// </returns>
        public static bool operator !=(XmpFontMatrix2 left, XmpFontMatrix2 right)
        {
            return !left.Equals(right);
        }

        /// <summary>
        /// Gets if this instance is equal to the given <see cref="XmpFontMatrix2"/>
        /// </summary>
        /// <param name="other">
        /// The instance to compare to
        /// </param>
        /// <returns>
        /// Whether the given <see cref="XmpFontMatrix2"/>s are Equal
        /// </returns>
        public bool Equals(XmpFontMatrix2 other)
        {
            // Both coordinates must match exactly; the order of X and Y matters here even though
            // it does not in the hash.
            return this.FontMatrixX == other.FontMatrixX && this.FontMatrixY == other.FontMatrixY;
        }

        /// <summary>
        /// Gets this instance's hash code for use as part of Dictionaries etc
        /// </summary>
        /// <returns>
        /// Hash code value
        /// </returns>
        public override int GetHashCode()
        {
            // XOR of the two values means swapped pairs such as (3, 5) and (5, 3) share a hash,
            // and any pair with x equal to y hashes to 0. This is allowed, since equal instances
            // still get equal hashes.
            return (int)(this.FontMatrixX ^ this.FontMatrixY);
        }

        /// <summary>
        /// Gets this instance as a readable string
        /// </summary>
        /// <returns>
        /// As a readable string
        /// </returns>
        public override string ToString()
        {
            // The two values are placed into fixed digit text, so x = 5 and y = 1 give
            // "0.0005000000, 0.000000000000, -1.000000000000, 0.000000000000". The invariant
            // culture keeps the digits free of culture-specific separators.
            return string.Format(CultureInfo.InvariantCulture, "0.000{0}000000, 0.000000000000, -{1}.000000000000, 0.000000000000", this.FontMatrixX, this.FontMatrixY);
        }
    }

    /// <summary>
    /// A font face with its style and its localized names.
    /// </summary>
    internal partial struct XmpFontFace : IEquatable<XmpFontFace>
    {
        /// <summary>
        /// The index of the face.
        /// </summary>
        private readonly uint _faceIndex;

        /// <summary>
        /// The flags of the face.
        /// </summary>
        private readonly uint _flags;

        /// <summary>
        /// The family class of the face.
        /// </summary>
        private readonly XmpFontFamilyClass _familyClass;

        /// <summary>
        /// The style of the face.
        /// </summary>
        private readonly XmpFontStyle _style;

        /// <summary>
        /// The localized family names.
        /// </summary>
        private readonly XmpLocaleStringFontName[] _familyNames;

        /// <summary>
        /// The localized face names.
        /// </summary>
        private readonly XmpLocaleStringFontName[] _faceNames;

        /// <summary>
        /// Gets the index of the face.
        /// </summary>
        public uint FaceIndex
        {
            get { return this._faceIndex; }
        }

        /// <summary>
        /// Gets the flags of the face.
        /// </summary>
        public uint Flags
        {
            get { return this._flags; }
        }

        /// <summary>
        /// Gets the family class of the face.
        /// </summary>
        public XmpFontFamilyClass FamilyClass
        {
            get { return this._familyClass; }
        }

        /// <summary>
        /// Gets the style of the face.
        /// </summary>
        public XmpFontStyle Style
        {
            get { return this._style; }
        }

        /// <summary>
        /// Gets the localized family names.
        /// </summary>
        public XmpLocaleStringFontName[] FamilyNames
        {
            get { return this._familyNames; }
        }

        /// <summary>
        /// Gets the localized face names.
        /// </summary>
        public XmpLocaleStringFontName[] FaceNames
        {
            get { return this._faceNames; }
        }

        /// <summary>
        /// Gets this instance's hash code for use as part of Dictionaries etc
        /// </summary>
        /// <returns>
        /// Hash code value
        /// </returns>
        public override int GetHashCode()
        {
            // The hash is built from the same six fields the face holds; the two name arrays take
            // part by reference.
            return (this.FaceIndex, this.Flags, this.FamilyClass, this.Style, this.FamilyNames, this.FaceNames).GetHashCode();
        }
    }

    /// <summary>
    /// Four range values of a font.
    /// </summary>
    internal partial struct XmpFontRanges : IEquatable<XmpFontRanges>
    {
        /// <summary>
        /// The instance with all ranges unset.
        /// </summary>
        public static readonly XmpFontRanges Empty;

        private readonly uint _range1;

        private readonly uint _range2;

        private readonly uint _range3;

        private readonly uint _range4;

        /// <summary>
        /// Initializes a new instance of the <see cref="XmpFontRanges"/> struct.
        /// </summary>
        /// <param name="range1">The first range value.</param>
        /// <param name="range2">The second range value.</param>
        /// <param name="range3">The third range value.</param>
        /// <param name="range4">The fourth range value.</param>
        public XmpFontRanges(uint range1, uint range2, uint range3, uint range4)
        {
            this._range1 = range1;
            this._range2 = range2;
            this._range3 = range3;
            this._range4 = range4;
        }

        public uint Range1
        {
            get { return this._range1; }
        }

        public uint Range2
        {
            get { return this._range2; }
        }

        public uint Range3
        {
            get { return this._range3; }
        }

        public uint Range4
        {
            get { return this._range4; }
        }

        /// <summary>
        /// Gets whether any range is set.
        /// </summary>
        public bool HasRanges
        {
            // Empty is the default instance with all four ranges at zero, so this is true as soon
            // as any one range is nonzero.
            get { return !this.Equals(Empty); }
        }

        /// <summary>
        /// Simple comparison
        /// </summary>
        /// <param name="left">
        /// The left.
        /// </param>
        /// <param name="right">
        /// The right.
        /// </param>
        /// <returns>
        /// Whether the given <see cref="XmpFontRanges"/>s are Equal
        /// </returns>
        public static bool operator ==(XmpFontRanges left, XmpFontRanges right)
        {
            return left.Equals(right);
        }

        /// <summary>
        /// Simple comparison
        /// </summary>
        /// <param name="left">
        /// The left.
        /// </param>
        /// <param name="right">
        /// The right.
        /// </param>
        /// <returns>
        /// Whether the given <see cref="XmpFontRanges"/>s are Not Equal
        /// </returns>
        public static bool operator !=(XmpFontRanges left, XmpFontRanges right)
        {
            return !left.Equals(right);
        }

        /// <summary>
        /// Gets this instance's hash code for use as part of Dictionaries etc
        /// </summary>
        /// <returns>
        /// Hash code value
        /// </returns>
        public override int GetHashCode()
        {
            return (this.Range1, this.Range2, this.Range3, this.Range4).GetHashCode();
        }

        /// <summary>
        /// Gets this instance as a readable string
        /// </summary>
        /// <returns>
        /// As a readable string
        /// </returns>
        public override string ToString()
        {
            // The four ranges are joined by single spaces in order, giving a fixed 35-character
            // string such as "00000001 00000000 0000FFFF 00000000".
            return string.Concat(FormatRange(this.Range1), " ", FormatRange(this.Range2), " ", FormatRange(this.Range3), " ", FormatRange(this.Range4));
        }

        private static string FormatRange(uint range)
        {
            // Each range prints as eight upper-case hex digits with leading zeros, so 255 becomes
            // "000000FF" and 0 becomes "00000000".
            return range.ToString("X").PadLeft(8, '0');
        }
    }

    /// <summary>
    /// Font ranges together with their localized names.
    /// </summary>
    internal struct XmpFontRangesWithNames : IEquatable<XmpFontRangesWithNames>
    {
        private readonly XmpFontRanges _ranges;

        private readonly XmpLocaleStringFontName[] _names;

        /// <summary>
        /// Initializes a new instance of the <see cref="XmpFontRangesWithNames"/> struct.
        /// </summary>
        /// <param name="ranges">The font ranges.</param>
        /// <param name="names">The localized names.</param>
        public XmpFontRangesWithNames(XmpFontRanges ranges, XmpLocaleStringFontName[] names)
        {
            // The ranges are a value type and need no check; only the names array is required to
            // be non-null.
            this._ranges = ranges;

            if (names == null)
            {
                throw new ArgumentNullException("names");
            }

            // The names array is kept by reference, so later writes to the caller's array change
            // this instance's Names.
            this._names = names;
        }

        public XmpFontRanges Ranges
        {
            get { return this._ranges; }
        }

        public XmpLocaleStringFontName[] Names
        {
            get { return this._names; }
        }

        /// <summary>
        /// Gets if this instance is equal to the given <see cref="XmpFontRangesWithNames"/>
        /// </summary>
        /// <param name="other">
        /// The instance to compare to
        /// </param>
        /// <returns>
        /// Whether the given <see cref="XmpFontRangesWithNames"/>s are Equal
        /// </returns>
        public bool Equals(XmpFontRangesWithNames other)
        {
            // The names are compared in order with their own equality, which needs both culture
            // and text to match. A reordered array is therefore unequal even when it holds the
            // same names.
            return this.Ranges.Equals(other.Ranges)
                && (this.Names ?? Array.Empty<XmpLocaleStringFontName>()).SequenceEqual(other.Names ?? Array.Empty<XmpLocaleStringFontName>());
        }

        /// <summary>
        /// Gets this instance's hash code for use as part of Dictionaries etc
        /// </summary>
        /// <returns>
        /// Hash code value
        /// </returns>
        public override int GetHashCode()
        {
            return (this.Ranges, this.Names?.Length ?? 0).GetHashCode();
        }
    }

    /// <summary>
    /// Contains the glyf and column width of one character.
    /// </summary>
    internal struct XmpGlyfWithWidth : IEquatable<XmpGlyfWithWidth>
    {
        /// <summary>
        /// The value of the character glyf.
        /// </summary>
        private readonly ushort _glyf;

        /// <summary>
        /// The column width of the character glyf.
        /// </summary>
        private readonly float _width;

        /// <summary>
        /// Initializes a new instance of the <see cref="XmpGlyfWithWidth"/> struct.
        /// </summary>
        /// <param name="glyf">
        /// The value of the character glyf.
        /// </param>
        /// <param name="width">
        /// The column width of the character glyf.
        /// </param>
        public XmpGlyfWithWidth(ushort glyf, float width)
        {
            this._glyf = glyf;
            this._width = width;
        }

        /// <summary>
        /// Gets the value of the character glyf.
        /// </summary>
        public ushort Glyf
        {
            get { return this._glyf; }
        }

        /// <summary>
        /// Gets the column width of the character glyf.
        /// </summary>
        public float Width
        {
            get { return this._width; }
        }

        /// <summary>
        /// Simple comparison
        /// </summary>
        /// <param name="left">
        /// The left.
        /// </param>
        /// <param name="right">
        /// The right.
        /// </param>
        /// <returns>
        /// Whether the given <see cref="XmpGlyfWithWidth"/>s are Equal
        /// </returns>
        public static bool operator ==(XmpGlyfWithWidth left, XmpGlyfWithWidth right)
        {
            return left.Equals(right);
        }

        /// <summary>
        /// Simple comparison
        /// </summary>
        /// <param name="left">
        /// The left.
        /// </param>
        /// <param name="right">
        /// The right.
        /// </param>
        /// <returns>
        /// Whether the given <see cref="XmpGlyfWithWidth"/>s are Not Equal
        /// </returns>
        public static bool operator !=(XmpGlyfWithWidth left, XmpGlyfWithWidth right)
        {
            return !left.Equals(right);
        }

        /// <summary>
        /// Gets if this instance is equal to the given <see cref="XmpGlyfWithWidth"/>
        /// </summary>
        /// <param name="other">
        /// The instance to compare to
        /// </param>
        /// <returns>
        /// Whether the given <see cref="XmpGlyfWithWidth"/>s are Equal
        /// </returns>
        public bool Equals(XmpGlyfWithWidth other)
        {
            // Width uses float equality, so a NaN width never equals anything, not even itself,
            // while 0 and -0 compare equal.
            return this.Glyf == other.Glyf && this.Width == other.Width;
        }

        /// <summary>
        /// Gets this instance's hash code for use as part of Dictionaries etc
        /// </summary>
        /// <returns>
        /// Hash code value
        /// </returns>
        public override int GetHashCode()
        {
            return (this.Glyf, this.Width).GetHashCode();
        }

        /// <summary>
        /// Gets this instance as a readable string
        /// </summary>
        /// <returns>
        /// As a readable string
        /// </returns>
        public override string ToString()
        {
            // No culture is given here, so the width prints with the current culture's decimal
            // separator, for example "5, 0.5" or "5, 0,5".
            return string.Format("{0}, {1}", this.Glyf, this.Width);
        }
    }

    /// <summary>
    /// Two values together with a <see cref="XmpRenderingIntent"/>.
    /// </summary>
    internal struct XmpIntentMetric : IEquatable<XmpIntentMetric>
    {
        /// <summary>
        /// The first value.
        /// </summary>
        private readonly float _first;

        /// <summary>
        /// The second value.
        /// </summary>
        private readonly float _second;

        /// <summary>
        /// RenderingIntent determines how a PDF consumer processes the specified color.
        /// </summary>
        private readonly XmpRenderingIntent _intent;

        /// <summary>
        /// Initializes a new instance of the <see cref="XmpIntentMetric"/> struct.
        /// </summary>
        /// <param name="first">
        /// The first value.
        /// </param>
        /// <param name="second">
        /// The second value.
        /// </param>
        /// <param name="intent">
        /// The Color <see cref="XmpRenderingIntent"/>.
        /// </param>
        public XmpIntentMetric(float first, float second, XmpRenderingIntent intent)
        {
            this._first = first;
            this._second = second;
            this._intent = intent;
        }

        /// <summary>
        /// Gets the first value.
        /// </summary>
        public float First
        {
            get { return this._first; }
        }

        /// <summary>
        /// Gets the second value.
        /// </summary>
        public float Second
        {
            get { return this._second; }
        }

        /// <summary>
        /// Gets the <see cref="XmpRenderingIntent"/>.
        /// </summary>
        public XmpRenderingIntent Intent
        {
            get { return this._intent; }
        }

        /// <summary>
        /// Simple comparison
        /// </summary>
        /// <param name="left">
        /// The left.
        /// </param>
        /// <param name="right">
        /// The right.
        /// </param>
        /// <returns>
        /// Whether the given <see cref="XmpIntentMetric"/>s are Equal
        /// </returns>
        public static bool operator ==(XmpIntentMetric left, XmpIntentMetric right)
        {
            return left.Equals(right);
        }

        /// <summary>
        /// Simple comparison
        /// </summary>
        /// <param name="left">
        /// The left.
        /// </param>
        /// <param name="right">
        /// The right.
        /// </param>
        /// <returns>
        /// Whether the given <see cref="XmpIntentMetric"/>s are Not Equal
        /// </returns>
        public static bool operator !=(XmpIntentMetric left, XmpIntentMetric right)
        {
            return !left.Equals(right);
        }

        /// <summary>
        /// Gets if this instance is equal to the given <see cref="XmpIntentMetric"/>
        /// </summary>
        /// <param name="other">
        /// The instance to compare to
        /// </param>
        /// <returns>
        /// Whether the given <see cref="XmpIntentMetric"/>s are Equal
        /// </returns>
        public bool Equals(XmpIntentMetric other)
        {
            // Both values use float equality, so NaN in either one makes the instance unequal to
            // every other instance, including a copy of itself.
            return this.First == other.First && this.Second == other.Second && this.Intent == other.Intent;
        }

        /// <summary>
        /// Gets this instance's hash code for use as part of Dictionaries etc
        /// </summary>
        /// <returns>
        /// Hash code value
        /// </returns>
        public override int GetHashCode()
        {
            // The hash covers the same three fields that Equals compares.
            return (this.First, this.Second, this.Intent).GetHashCode();
        }

        /// <summary>
        /// Gets this instance as a readable string
        /// </summary>
        /// <returns>
        /// As a readable string
        /// </returns>
        public override string ToString()
        {
            // Without a culture argument the two floats follow the current culture's number
            // format, so this text can differ between machines.
            return string.Format("{0}, {1}, {2}", this.First, this.Second, this.Intent);
        }
    }

    /// <summary>
    /// A range of values together with a <see cref="XmpFontStyle"/>.
    /// </summary>
    internal struct XmpStyledRange : IEquatable<XmpStyledRange>
    {
        private readonly XmpFontStyle _style;

        private readonly uint _start;

        private readonly uint _end;

        public XmpFontStyle Style
        {
            get { return this._style; }
        }

        public uint Start
        {
            get { return this._start; }
        }

        public uint End
        {
            get { return this._end; }
        }

        /// <summary>
        /// Simple comparison
        /// </summary>
        /// <param name="left">
        /// The left.
        /// </param>
        /// <param name="right">
        /// The right.
        /// </param>
        /// <returns>
        /// Whether the given <see cref="XmpStyledRange"/>s are Equal
        /// </returns>
        public static bool operator ==(XmpStyledRange left, XmpStyledRange right)
        {
            return left.Equals(right);
        }

        /// <summary>
        /// Simple comparison
        /// </summary>
        /// <param name="left">
        /// The left.
        /// </param>
        /// <param name="right">
        /// The right.
        /// </param>
        /// <returns>
        /// Whether the given <see cref="XmpStyledRange"/>s are Not Equal
        /// </returns>
        public static bool operator !=(XmpStyledRange left, XmpStyledRange right)
        {
            return !left.Equals(right);
        }

        /// <summary>
        /// Gets if this instance is equal to the given <see cref="XmpStyledRange"/>
        /// </summary>
        /// <param name="other">
        /// The instance to compare to
        /// </param>
        /// <returns>
        /// Whether the given <see cref="XmpStyledRange"/>s are Equal
        /// </returns>
        public bool Equals(XmpStyledRange other)
        {
            // Style, start and end must all match; start and end are compared as plain unsigned
            // values.
            return this.Style.Equals(other.Style) && this.Start.Equals(other.Start) && this.End.Equals(other.End);
        }

        /// <summary>
        /// Gets this instance's hash code for use as part of Dictionaries etc
        /// </summary>
        /// <returns>
        /// Hash code value
        /// </returns>
        public override int GetHashCode()
        {
            // The hash covers the same three fields that Equals compares, in the same order.
            return (this.Style, this.Start, this.End).GetHashCode();
        }

        /// <summary>
        /// Gets this instance as a readable string
        /// </summary>
        /// <returns>
        /// As a readable string
        /// </returns>
        public override string ToString()
        {
            // The format uses the current culture and prints style, start and end in that order,
            // separated by commas.
            return string.Format("{0}, {1}, {2}", this.Style, this.Start, this.End);
        }
    }
}
