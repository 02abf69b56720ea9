/*
 * Describes a font face as a family name plus bold and italic flags, with a variant that must be
 * 0; all fields except the lazily cached key are readonly. FontCache uses its Key to share one
 * descriptor among requests for the same face, and Style turns the flags back into ywniyx bits.
 */
#region

using System;
using System.Diagnostics;
using System.Globalization;

#endregion

namespace IronPdf.Extensions
{
    
    [DebuggerDisplay("{DebuggerDisplay}")]
    internal class FontDescriptor
    {
        #region Constants

        private const string KeyPrefix = "frik:";

        #endregion

        #region Fields

        private readonly int variant;
        private readonly string familyName;
        private readonly bool bold;
        private readonly bool italic;

        private string cachedKey;

        #endregion

        #region Constructors

        /// <summary>
        /// Rejects a null or empty name with ArgumentNullException and any variant other than 0
        /// with NotImplementedException, so Variant is 0 for every constructed instance.
        /// </summary>
        internal FontDescriptor(string name, bool isBold, bool isItalic, int fontVariant)
        {
            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentNullException("");
            }

            if (fontVariant != 0)
            {
                throw new NotImplementedException("");
            }

            familyName = name;
            bold = isBold;
            italic = isItalic;
            variant = fontVariant;
        }

        public FontDescriptor(string name)
            : this(name, false, false, 0)
        {
        }

        /// <summary>
        /// A style flag counts only if all of its bits are set in style; any other bits are
        /// ignored.
        /// </summary>
        public FontDescriptor(string name, ywniyx style)
            : this(name, ((style & ywniyx.oauxgr) == ywniyx.oauxgr), ((style & ywniyx.oauxgu) == ywniyx.oauxgu), 0)
        {
        }

        public FontDescriptor(string name, bool isBold, bool isItalic)
            : this(name, isBold, isItalic, 0)
        {
        }

        #endregion

        #region Internal Properties

        internal int Variant
        {
            get { return variant; }
        }

        internal string Description
        {
            get
            {
                return string.Format(CultureInfo.InvariantCulture, "",
                    FamilyName, IsBold ? "" : string.Empty, IsItalic ? "" : string.Empty);
            }
        }

        /// <summary>
        /// Built on first read and then cached; the family name is lower-cased with the invariant
        /// culture, so names differing only in case, such as "Arial" and "ARIAL" with the same
        /// flags, give the same key.
        /// </summary>
        internal string Key
        {
            get
            {
                string text = cachedKey;

                if (text == null)
                {
                    this.cachedKey = text = string.Concat(
                        "" + familyName.ToLowerInvariant(),
                        "" + (bold ? "" : "") + (italic ? "" : ""));
                }

                return text;
            }
        }

        #endregion

        #region Public Properties

        public string FamilyName
        {
            get { return familyName; }
        }

        public bool IsBold
        {
            get { return bold; }
        }

        public bool IsItalic
        {
            get { return italic; }
        }

        /// <summary>
        /// Rebuilds the flags from the bold and italic fields; a bold italic face yields oauxgr |
        /// oauxgu.
        /// </summary>
        public ywniyx Style
        {
            get
            {
                return (bold ? ywniyx.oauxgr : 0) | (italic ? ywniyx.oauxgu : 0);
            }
        }

        #endregion
    }
}
