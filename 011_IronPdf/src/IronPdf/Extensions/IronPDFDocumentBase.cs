/*
 * Keeps a keyed store of document formatting properties, with change tracking and listener
 * notification, plus an exception type for content errors. Keys are strings grouped by prefix
 * (character, colour, document, paragraph, section). Every write path that changes the store does
 * the same four steps in order: notify PropertyChanging, update the Hashtable, mark the key's
 * group as changed, then notify PropertyChanged. Four boolean flags record which groups changed
 * since they were last cleared through the Set*Changed methods. SetDefaults fills groups by name,
 * and ToggleProperty adds or removes a single key.
 */
using IronPdf.Extensions;
using System;
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed partial class DocumentProperties
    {
        /// <summary>
        /// Each key constant below starts with one of the prefix constants, so GetProperties with a
        /// prefix returns the keys of that group.
        /// </summary>
        public const string mCharacterPrefix = "character.";

        public const string mBold = "character.bold";

        public const string mFont = "character.font";

        public const string mItalic = "character.italic";

        public const string mSize = "character.size";

        public const string mStyle = "character.style";

        public const string mUnderline = "character.underline";

        public const string mColourPrefix = "color.";

        public const string mBg = "color.bg";

        public const string mFg = "color.fg";

        public const string mDocumentPrefix = "document.";

        public const string mDefaultFontNumber = "document.defaultFontNumber";

        public const string mEnableFacingPages = "document.enableFacingPages";

        public const string mMarginBottomTwips = "document.marginBottomTwips";

        public const string mMarginLeftTwips = "document.marginLeftTwips";

        public const string mMarginRightTwips = "document.marginRightTwips";

        public const string mMarginTopTwips = "document.marginTopTwips";

        public const string mPageHeightTwips = "document.pageHeightTwips";

        public const string mPageNumberStart = "document.pageNumberStart";

        public const string mPageOrientation = "document.pageOrientation";

        public const string mPageWidthTwips = "document.pageWidthTwips";

        /// <summary>
        /// The four orientation codes are distinct ints from 0 to 3; portrait is 0.
        /// </summary>
        public const int mOrientationLandscape = 2;
        public const int mOrientationReverseLandscape = 3;
        public const int mOrientationPortrait = 0;
        public const int mOrientationReversePortrait = 1;

        /// <summary>
        /// Booleans are held both as ints (0/1) and as their text forms ("0"/"1").
        /// </summary>
        public const int mBooleanFalse = 0;
        public const int mBooleanTrue = 1;
        public const string mBooleanTrueText = "1";
        public const string mBooleanFalseText = "0";

        public const string mParagraphPrefix = "paragraph.";

        public const string mBorder = "paragraph.border";
        /// <summary>
        /// Border values are single-bit flags that can be ORed together. For example,
        /// top|left|bottom|right is 0x01|0x02|0x04|0x08 = 0x0F, and mBorderNone (0) means no bits
        /// are set.
        /// </summary>
        public const int mBorderTop = 0x01;

        public const string mBorderCell = "paragraph.borderCell";
        public const int mBorderShadow = 0x10;
        public const int mBorderHorizontal = 0x20;
        public const int mBorderBottom = 0x04;
        public const int mBorderNone = 0x00;
        public const int mBorderRight = 0x08;
        public const int mBorderVertical = 0x40;
        public const int mBorderBetween = 0x80;
        public const int mBorderLeft = 0x02;

        public const string mIndentFirstLine = "paragraph.indentFirstLine";

        public const string mIndentLeft = "paragraph.indentLeft";

        public const string mIndentRight = "paragraph.indentRight";

        public const string mJustification = "paragraph.justification";
        /// <summary>
        /// Justification codes. mCentre (4) and mCenter (1) are different values, so code comparing
        /// against one will not match the other.
        /// </summary>
        public const int mLeft = 0;
        public const int mCenter = 1;
        public const int mRight = 2;
        public const int mFull = 3;
        public const int mCentre = 4;

        public const int mFormatArabic = 0;
        public const int mFormatUpperRoman = 1;
        public const int mFormatLowerRoman = 2;
        public const int mFormatUpperLetters = 3;
        public const int mFormatLowerLetters = 4;

        public const string mSectionPrefix = "section.";

        public const string mSectionBreakType = "section.SectionBreakType";

        public const string mNumberOfColumns = "section.numberOfColumns";

        public const string mPageNumberFormat = "section.pageNumberFormat";

        public const string mPageNumberPositionX = "section.pageNumberPositionX";

        public const string mPageNumberPositionY = "section.pageNumberPositionY";

        /// <summary>
        /// One dirty flag per property group. IsChanged ORs all four, and the flags are only
        /// cleared when a caller passes false to the matching setter.
        /// </summary>
        private bool mCharacterChanged;
        private bool mDocumentChanged;
        private bool mParagraphChanged;
        private bool mSectionChanged;

        /// <summary>
        /// Holds DocumentPropertiesListener objects; the Fire* loops cast each element to that
        /// type. Adding the same listener twice makes it be notified twice.
        /// </summary>
        private readonly ArrayList mListeners = new ArrayList();
        /// <summary>
        /// Keyed by property name. A missing key means "not set", and GetProperty returns null for
        /// it.
        /// </summary>
        protected Hashtable mProperties = new Hashtable();

        public DocumentProperties()
        {
            // Nothing to do
        }

        public void AddDocumentPropertiesListener(DocumentPropertiesListener listener)
        {
            mListeners.Add(listener);
        }

        public void FireAllListeners(string property)
        {
            // Enumerating an ArrayList throws InvalidOperationException if the list is modified,
            // so a listener must not add or remove listeners from inside PropertyChanged.
            foreach (DocumentPropertiesListener l in mListeners)
            {
                l.PropertyChanged(property);
            }
        }

        public void FireChangingListeners(string property)
        {
            // Called before the store is updated, so a listener reading GetProperty here still
            // sees the old value.
            foreach (DocumentPropertiesListener l in mListeners)
            {
                l.PropertyChanging(property);
            }
        }

        /// <summary>
        /// Builds a new Hashtable holding the entries whose key starts with prefix. An empty prefix
        /// matches every key. The values are the same object references as in the store.
        /// </summary>
        public Hashtable GetProperties(string prefix)
        {
            Hashtable properties;
            properties = new Hashtable();
            // When the store is empty, the prefix is never examined, so an empty table is returned
            // even for a null prefix.
            if (mProperties.Count > 0)
            {
                System.Collections.IEnumerator n;
                n = mProperties.Keys.GetEnumerator();
                while (n.MoveNext())
                {
                    string name;
                    name = (string)n.Current;
                    // string.StartsWith(string) compares using the current culture, not ordinally.
                    if (name.StartsWith(prefix) == true)
                    {
                        properties[name] = mProperties[name];
                    }
                }
            }
            return properties;
        }

        /// <summary>
        /// Get current value, null if not set
        /// </summary>
        /// <returns>current value</returns>
        public object GetProperty(string name)
        {
            // The Hashtable indexer returns null for a missing key but throws
            // ArgumentNullException for a null name.
            return mProperties[name];
        }

        public bool IsChanged()
        {
            // True if any one of the four group flags is set.
            if ((mCharacterChanged == true) || (mParagraphChanged == true) || (mSectionChanged == true))
            {
                return true;
            }
            return mDocumentChanged;
        }

        public bool IsCharacterChanged()
        {
            return mCharacterChanged;
        }

        public bool IsDocumentChanged()
        {
            return mDocumentChanged;
        }

        public bool IsParagraphChanged()
        {
            return mParagraphChanged;
        }

        public bool IsSectionChanged()
        {
            return mSectionChanged;
        }

        public void RemoveDocumentPropertiesListener(DocumentPropertiesListener listener)
        {
            // ArrayList.Remove removes only the first matching entry and does nothing if the
            // listener is absent.
            mListeners.Remove(listener);
        }

        /// <summary>
        /// Maps a key to its group by testing the StringTable prefixes in a fixed order. The first
        /// match wins, and a name matching none of them leaves every flag untouched.
        /// </summary>
        public void SetChanged(string name, bool changed)
        {
            if (name.StartsWith(StringTable.Get(491364)) == true)
            {
                SetCharacterChanged(changed);
            }
            else
            {
                if (name.StartsWith(StringTable.Get(491375)) == true)
                {
                    SetParagraphChanged(changed);
                }
                else
                {
                    if (name.StartsWith(StringTable.Get(491282)) == true)
                    {
                        SetSectionChanged(changed);
                    }
                    else
                    {
                        if (name.StartsWith(StringTable.Get(491291)) == true)
                        {
                            SetDocumentChanged(changed);
                        }
                    }
                }
            }
        }

        public void SetCharacterChanged(bool changed)
        {
            mCharacterChanged = changed;
        }

        public void SetDocumentChanged(bool changed)
        {
            mDocumentChanged = changed;
        }

        public void SetParagraphChanged(bool changed)
        {
            mParagraphChanged = changed;
        }

        public void SetSectionChanged(bool changed)
        {
            mSectionChanged = changed;
        }

        public bool SetProperties(DocProperties properties)
        {
            // The result of SetProperty, including false for a null name or value, is discarded,
            // so this method always reports true.
            SetProperty(properties.Name, properties.Value);
            return true;
        }

        public void SetDefaults()
        {
            // Applies five groups of defaults one after another. Each call goes through the normal
            // write paths, so listeners fire and changed flags are set for every key that actually
            // changes.
            SetDefaults(StringTable.Get(491277));
            SetDefaults(StringTable.Get(491316));
            SetDefaults(StringTable.Get(491326));
            SetDefaults(StringTable.Get(491303));
            SetDefaults(StringTable.Get(491306));
        }

        /// <summary>
        /// Compares group against each StringTable name with string.Equals. An unrecognised group
        /// sets nothing.
        /// </summary>
        public void SetDefaults(string group)
        {
            if (StringTable.Get(490717).Equals(group) == true)
            {
                // Colour values are neither int nor long, so SetProperty never treats them as
                // unchanged. Listeners fire and the flag is set even when an equal colour is
                // already stored.
                SetProperty(StringTable.Get(490692), new Colour(ValueTable.Get(0), ValueTable.Get(0), ValueTable.Get(0)));
                SetProperty(StringTable.Get(490701), new Colour(ValueTable.Get(27), ValueTable.Get(27), ValueTable.Get(27)));
                return;
            }
            if (StringTable.Get(490742).Equals(group) == true)
            {
                SetValue(StringTable.Get(490745), ValueTable.Get(0));
                SetValue(StringTable.Get(490728), ValueTable.Get(0));
                SetValue(StringTable.Get(490655), ValueTable.Get(0));
                SetValue(StringTable.Get(490632), ValueTable.Get(0));
                SetValue(StringTable.Get(490660), ValueTable.Get(81));
                return;
            }
            if (StringTable.Get(490667).Equals(group) == true)
            {
                SetValue(StringTable.Get(490590), ValueTable.Get(0));
                SetValue(StringTable.Get(490571), ValueTable.Get(0));
                SetValue(StringTable.Get(490595), ValueTable.Get(0));
                SetValue(StringTable.Get(490520), ValueTable.Get(0));
                SetValue(StringTable.Get(490550), ValueTable.Get(0));
                SetValue(StringTable.Get(490536), ValueTable.Get(0));
                return;
            }
            if (StringTable.Get(490969).Equals(group) == true)
            {
                SetValue(StringTable.Get(490946), ValueTable.Get(0));
                SetValue(StringTable.Get(491002), ValueTable.Get(0));
                SetValue(StringTable.Get(490899), ValueTable.Get(0));
                SetValue(StringTable.Get(490935), ValueTable.Get(0));
                SetValue(StringTable.Get(490923), ValueTable.Get(0));
                return;
            }
            if (StringTable.Get(490828).Equals(group) == true)
            {
                SetValue(StringTable.Get(490870), ValueTable.Get(4322));
                SetProperty(StringTable.Get(490862), StringTable.Get(490759));
                SetValue(StringTable.Get(490753), ValueTable.Get(2925));
                SetValue(StringTable.Get(490788), ValueTable.Get(0));
                SetValue(StringTable.Get(488159), ValueTable.Get(4324));
                SetValue(StringTable.Get(488176), ValueTable.Get(4323));
                SetValue(StringTable.Get(488169), ValueTable.Get(2));
                SetValue(StringTable.Get(488076), ValueTable.Get(2925));
                SetValue(StringTable.Get(488100), ValueTable.Get(2));
                SetValue(StringTable.Get(488029), ValueTable.Get(4324));
            }
        }

        /// <summary>
        /// Flips a key between set and cleared. A missing key gets ValueTable.Get(2), and a nonzero
        /// int or long is removed. For example, stored int 5 is removed, and the next call stores
        /// ValueTable.Get(2) again.
        /// </summary>
        public bool ToggleProperty(DocProperties property)
        {
            string name;
            name = property.Name;
            // A null or empty name is rejected before any lookup, so GetProperty is never called
            // with null here.
            if (string.IsNullOrEmpty(name) == true)
            {
                return false;
            }
            object existing;
            existing = GetProperty(name);
            if (existing == null)
            {
                existing = ValueTable.Get(2);
                SetProperty(name, existing);
                return true;
            }
            if (existing is int)
            {
                // A stored zero counts as already cleared: it is left in place and no events fire.
                if ((int)existing != 0)
                {
                    RemoveProperty(name);
                }
                return true;
            }
            if (existing is long)
            {
                if ((long)existing != 0L)
                {
                    RemoveProperty(name);
                }
                return true;
            }
            // For a value of any other type, the same value is written back. This still runs the
            // listeners and sets the changed flag, because SetProperty only short-circuits ints
            // and longs.
            SetProperty(name, existing);
            return true;
        }

        /// <summary>
        /// Set's document property to value.
        /// </summary>
        /// <param name="name">document property name</param>
        /// <param name="value">value to set</param>
        private bool SetProperty(string name, object value)
        {
            // A null value is refused rather than stored. Clearing a key goes through
            // RemoveProperty instead.
            if ((name == null) || (value == null))
            {
                return false;
            }
            object existing;
            existing = GetProperty(name);
            // Skips the write only when both old and new values are int with equal value. A boxed
            // int 3 replacing a boxed long 3 is not matched by either check, so it counts as a
            // change.
            if ((existing is int) && (value is int))
            {
                int e;
                int v;
                e = (int)existing;
                v = (int)value;
                if (e == v)
                {
                    // no change
                    return true;
                }
            }
            if ((existing is long) && (value is long))
            {
                long e;
                long v;
                e = (long)existing;
                v = (long)value;
                if (e == v)
                {
                    // no change
                    return true;
                }
            }
            // The order matters: listeners see the old value in PropertyChanging and the new one
            // in PropertyChanged, and the dirty flag is already set by the time PropertyChanged
            // runs.
            FireChangingListeners(name);
            mProperties[name] = value;
            SetChanged(name, true);
            FireAllListeners(name);
            return true;
        }

        /// <summary>
        /// ORs bits into an existing int property. The key must already hold a boxed int: unboxing
        /// a missing key's null throws NullReferenceException, and unboxing a long throws
        /// InvalidCastException.
        /// </summary>
        private bool AddFlags(string name, int flags)
        {
            if (name == null)
            {
                return false;
            }
            int existing;
            existing = (int)mProperties[name];
            // If every requested bit is already present, nothing fires. For example, existing 0x05
            // with flags 0x04 gives 0x05, so there is no change, while flags 0x02 gives 0x07,
            // which is stored.
            if ((existing | flags) == existing)
            {
                // no change
                return true;
            }
            existing |= flags;
            FireChangingListeners(name);
            mProperties[name] = existing;
            SetChanged(name, true);
            FireAllListeners(name);
            return true;
        }

        /// <summary>
        /// Long version of AddFlags. The stored value must be a boxed long, for the same unboxing
        /// reasons as the int version.
        /// </summary>
        private bool AddFlags(string name, long flags)
        {
            if (name == null)
            {
                return false;
            }
            long existing;
            existing = (long)mProperties[name];
            if ((existing | flags) == existing)
            {
                // no change
                return true;
            }
            existing |= flags;
            FireChangingListeners(name);
            mProperties[name] = existing;
            SetChanged(name, true);
            FireAllListeners(name);
            return true;
        }

        private bool RemoveProperty(string name)
        {
            if (name == null)
            {
                return false;
            }
            // Removing an absent key fires no events and sets no flags, yet still returns true.
            if (mProperties.ContainsKey(name) == true)
            {
                FireChangingListeners(name);
                mProperties.Remove(name);
                SetChanged(name, true);
                FireAllListeners(name);
            }
            return true;
        }
    }

    internal class IronPDFContentException : Exception
    {
        public IronPDFContentException()
        {
            // Nothing to do
        }

        /// <summary>
        /// Wraps another exception as the inner exception, with an empty message string.
        /// </summary>
        public IronPDFContentException(System.Exception exception)
            : base(string.Empty, exception)
        {
            // Nothing to do
        }

        public IronPDFContentException(string message)
            : base(message)
        {
            // Nothing to do
        }
    }
}
