namespace IronPdf.Extensions
{
    /// <summary>
    /// Tag table entry.
    /// </summary>
    internal class TagTableEntry
    {
        /// <summary>
        /// Start of table data.
        /// </summary>
        private int offset;

        /// <summary>
        /// Length.
        /// </summary>
        private int length;

        /// <summary>
        /// Checksum.
        /// </summary>
        private int checksum;

        /// <summary>
        /// Gets or sets the tag code.
        /// </summary>
        private string tagCode;

        /// <summary>
        /// Gets or sets the tag checksum.
        /// </summary>
        private int tagChecksum;

        /// <summary>
        /// Tag.
        /// </summary>
        private string tag;

        /// <summary>
        /// Flag that determines whether the table is spooled or not
        /// </summary>
        private bool spooled;

        /// <summary>
        /// The version of the tag.
        /// </summary>
        private float version;

        /// <summary>
        /// The actual tag.
        /// </summary>
        private readonly string actualTag;

        /// <summary>
        /// TTC XREF value.
        /// </summary>
        private int ttcXref1;

        /// <summary>
        /// TTC XREF value.
        /// </summary>
        private int ttcXref2;

        /// <summary>
        /// TTC XREF value.
        /// </summary>
        private int ttcXref3;

        /// <summary>
        /// TTC XREF value.
        /// </summary>
        private int ttcXref4;

        /// <summary>
        /// TTC XREF value.
        /// </summary>
        private int ttcXref5;

        /// <summary>
        /// TTC XREF value.
        /// </summary>
        private int ttcXref6;

        /// <summary>
        /// TTC XREF value.
        /// </summary>
        private int ttcXref7;

        /// <summary>
        /// TTC XREF value.
        /// </summary>
        private int ttcXref8;

        /// <summary>
        /// The context name.
        /// </summary>
        private string contextName;

        /// <summary>
        /// The trimmed context name.
        /// </summary>
        private string trimmedContextName;

        /// <summary>
        /// The size of the coverage table.
        /// </summary>
        private int coverageSize;

        /// <summary>
        /// The format of the coverage table.
        /// </summary>
        private int coverageFormat;

        /// <summary>
        /// The number of glyphs in the coverage table.
        /// </summary>
        private int coverageGlyphCount;

        /// <summary>
        /// The number of ranges in the coverage table.
        /// </summary>
        private int coverageRangeCount;

        private int extraValue;

        /// <summary>
        /// Initializes a new instance of the <see cref="TagTableEntry" /> class.
        /// </summary>
        /// <param name="actualTag">The string defining the tag.</param>
        protected TagTableEntry(string actualTag)
        {
            this.actualTag = actualTag;
        }

        /// <summary>
        /// Gets the sorting key for the given entry.
        /// </summary>
        /// <param name="entry">The entry.</param>
        /// <returns>The sorting key for the entry.</returns>
        internal static string GetSortingKey(seyvfj entry)
        {
            return entry.ykwguf.hntpoo;
        }

        /// <summary>
        /// Converts the given fontname to lowercase invariant
        /// </summary>
        /// <param name="fontName">fontname to convert</param>
        /// <returns>lowercase font name</returns>
        internal static string ToLowerFontName(string fontName)
        {
            return fontName.ToLowerInvariant();
        }

        /// <summary>
        /// Unifies the name of the given font depending on its settings vector
        /// </summary>
        /// <param name="fontName">the fontname to unify</param>
        /// <param name="settings">the settings vector that determine bold/italic</param>
        /// <returns>the unified name</returns>
        internal static string UnifyFontName(string fontName, seyvdz settings)
        {
            return UnifyFontName(
                fontName,
                ((settings & seyvdz.yfhkrm) == seyvdz.yfhkrm),
                ((settings & seyvdz.yfhkrr) == seyvdz.yfhkrr));
        }

        /// <summary>
        /// Unifies a fontname according to its boldness and italicness properties
        /// </summary>
        /// <param name="baseName">the base name of the font</param>
        /// <param name="italic">flag, determines whether italics is added or not</param>
        /// <param name="bold">flag, determines whether bold is added or not</param>
        /// <returns>the unified name</returns>
        internal static string UnifyFontName(string baseName, bool italic, bool bold)
        {
            return
                baseName.ToLowerInvariant()
                + @";"
                + (italic ? @"italics" : string.Empty)
                + (bold ? @"bold" : string.Empty);
        }

        /// <summary>
        /// Gets or sets the starting position in the buffer.
        /// </summary>
        public int Offset
        {
            get
            {
                return offset;
            }

            protected set
            {
                offset = value;
            }
        }

        /// <summary>
        /// Gets or sets the length of the table.
        /// </summary>
        public int Length
        {
            get
            {
                return length;
            }

            protected set
            {
                length = value;
            }
        }

        /// <summary>
        /// Gets or sets the checksum.
        /// </summary>
        public int Checksum
        {
            get
            {
                return checksum;
            }

            protected set
            {
                checksum = value;
            }
        }

        /// <summary>
        /// Gets the tag code.
        /// </summary>
        public string TagCode
        {
            get
            {
                return tagCode;
            }

            private set
            {
                tagCode = value;
            }
        }

        /// <summary>
        /// Gets the tag checksum.
        /// </summary>
        public int TagChecksum
        {
            get
            {
                return tagChecksum;
            }

            private set
            {
                tagChecksum = value;
            }
        }

        /// <summary>
        /// Gets or sets the tag.
        /// </summary>
        public string Tag
        {
            get
            {
                return tag;
            }

            protected set
            {
                tag = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to write the contents immediately or spool for ordering.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if the compiler should write immediately; otherwise, <c>false</c>.
        /// </value>
        public virtual bool WriteImmediately => false;

        /// <summary>
        /// Gets a value indicating whether the table has been spooled or not.
        /// </summary>
        public bool IsSpooled
        {
            get
            {
                return spooled;
            }

            private set
            {
                spooled = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to spool the table.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if spool; otherwise, <c>false</c>.
        /// </value>
        public virtual bool Spool => false;

        /// <summary>
        /// Gets or sets the version.
        /// </summary>
        public float Version
        {
            get
            {
                return version;
            }

            protected set
            {
                version = value;
            }
        }

        /// <summary>
        /// Gets the actual tag.
        /// </summary>
        public string ActualTag
        {
            get { return actualTag; }
        }
    
        /// <summary>
        /// TTC XREF
        /// </summary>
        public int TtcXref1
        {
            get
            {
                return ttcXref1;
            }

            protected set
            {
                ttcXref1 = value;
            }
        }

        /// <summary>
        /// TTC XREF
        /// </summary>
        public int TtcXref2
        {
            get
            {
                return ttcXref2;
            }

            protected set
            {
                ttcXref2 = value;
            }
        }

        /// <summary>
        /// TTC XREF
        /// </summary>
        public int TtcXref3
        {
            get
            {
                return ttcXref3;
            }

            protected set
            {
                ttcXref3 = value;
            }
        }

        /// <summary>
        /// TTC XREF
        /// </summary>
        public int TtcXref4
        {
            get
            {
                return ttcXref4;
            }

            protected set
            {
                ttcXref4 = value;
            }
        }

        /// <summary>
        /// TTC XREF
        /// </summary>
        public int TtcXref5
        {
            get
            {
                return ttcXref5;
            }

            protected set
            {
                ttcXref5 = value;
            }
        }

        /// <summary>
        /// TTC XREF
        /// </summary>
        public int TtcXref6
        {
            get
            {
                return ttcXref6;
            }

            protected set
            {
                ttcXref6 = value;
            }
        }

        /// <summary>
        /// TTC XREF
        /// </summary>
        public int TtcXref7
        {
            get
            {
                return ttcXref7;
            }

            protected set
            {
                ttcXref7 = value;
            }
        }

        /// <summary>
        /// TTC XREF
        /// </summary>
        public int TtcXref8
        {
            get
            {
                return ttcXref8;
            }

            protected set
            {
                ttcXref8 = value;
            }
        }

        /// <summary>
        /// Gets the context name.
        /// Must be in unicode (platform id 3 and encoding id 1)
        /// </summary>
        public string ContextName
        {
            get
            {
                return contextName;
            }

            private set
            {
                contextName = value;
            }
        }

        /// <summary>
        /// Gets a trimmed context name
        /// </summary>
        public string TrimmedContextName
        {
            get
            {
                return trimmedContextName;
            }

            private set
            {
                trimmedContextName = value;
            }
        }

        /// <summary>
        /// In OpenType this is the size of the coverage table, if available
        /// </summary>
        public int CoverageSize
        {
            get
            {
                return coverageSize;
            }

            protected set
            {
                coverageSize = value;
            }
        }

        /// <summary>
        /// In OpenType this is the format of the coverage table, if available
        /// </summary>
        public int CoverageFormat
        {
            get
            {
                return coverageFormat;
            }

            protected set
            {
                coverageFormat = value;
            }
        }

        /// <summary>
        /// In OpenType this is number of glyphs in coverage table
        /// </summary>
        public int CoverageGlyphCount
        {
            get
            {
                return coverageGlyphCount;
            }

            protected set
            {
                coverageGlyphCount = value;
            }
        }

        /// <summary>
        /// In OpenType this is the number of ranges in coverage table, if it's format 2
        /// </summary>
        public int CoverageRangeCount
        {
            get
            {
                return coverageRangeCount;
            }

            protected set
            {
                coverageRangeCount = value;
            }
        }

        public int ExtraValue
        {
            get
            {
                return extraValue;
            }

            protected set
            {
                extraValue = value;
            }
        }

    }
}
