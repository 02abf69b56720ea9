/*
 * Keeps formatting properties in a Hashtable keyed by dotted strings grouped by prefix
 * (character., color., document., paragraph., section.) and tells registered listeners before and
 * after each change. Writes go through SetProperty, MergeFlags and RemoveProperty. Each skips
 * writes that would change nothing, then calls NotifyChanging, changes the table, calls
 * NotifyChanged and finally SetStyle(key, true). ApplyPreset fills one group of keys per
 * recognised preset name, and ApplyDefaults runs all five presets in a fixed order. ToggleProperty
 * switches a key between unset and 1.
 */
using System;
using System.Collections;

#nullable disable
namespace IronPdf.Extensions
{
    internal partial class DocumentProperties
    {
        /// <summary>
        /// Key names are shared with callers through these constants. Each group ending in a dot is
        /// the prefix that GetProperties filters on, for example "character." matches the six
        /// character.* keys below.
        /// </summary>
        public const string WPD_CHARACTER_RUN = "character.";
        public const string WPD_CHARACTER_RUN_BOLD = "character.bold";
        public const string WPD_CHARACTER_RUN_FONT = "character.font";
        public const string WPD_CHARACTER_RUN_ITALIC = "character.italic";
        public const string WPD_CHARACTER_RUN_SIZE = "character.size";
        public const string WPD_CHARACTER_RUN_STYLE = "character.style";
        public const string WPD_CHARACTER_RUN_UNDERLINE = "character.underline";
        public const string WPD_COLOR = "color.";
        public const string WPD_COLOR_BYTE_BG = "color.bg";
        public const string WPD_COLOR_BYTE_FG = "color.fg";
        public const string WPD_DOCUMENT = "document.";
        public const string WPD_DOCUMENT_DEFAULTFONTNUMBER = "document.defaultFontNumber";
        public const string WPD_DOCUMENT_ENABLEFACINGPAGES = "document.enableFacingPages";
        public const string WPD_DOCUMENT_MARGINBOTTOMTWIPS = "document.marginBottomTwips";
        public const string WPD_DOCUMENT_MARGINLEFTTWIPS = "document.marginLeftTwips";
        public const string WPD_DOCUMENT_MARGINRIGHTTWIPS = "document.marginRightTwips";
        public const string WPD_DOCUMENT_MARGINTOPTWIPS = "document.marginTopTwips";
        public const string WPD_DOCUMENT_PAGEHEIGHTTWIPS = "document.pageHeightTwips";
        public const string WPD_DOCUMENT_PAGENUMBERSTART = "document.pageNumberStart";
        public const string WPD_DOCUMENT_PAGEORIENTATION = "document.pageOrientation";
        public const string WPD_DOCUMENT_PAGEWIDTHTWIPS = "document.pageWidthTwips";
        /// <summary>
        /// PCS Prospector writes 3 to document.pageOrientation, which is the portrait value here.
        /// </summary>
        public const int WPD_PAGE_ORIENTATION_LANDSCAPE = 2;
        public const int WPD_PAGE_ORIENTATION_PORTRAIT = 3;
        public const int WPD_PAGE_SIZE_A4 = 0;
        public const int WPD_PAGE_SIZE_USLETTER = 1;
        /// <summary>
        /// The save format is given both as an int and as a string holding the same digit, so
        /// callers comparing either form get the same meaning.
        /// </summary>
        public const int WPD_SAVE_FORMAT_ANSI = 0;
        public const int WPD_SAVE_FORMAT_UNICODE = 1;
        public const string WPD_SAVE_FORMAT_UNICODE_STRING = "1";
        public const string WPD_SAVE_FORMAT_ANSI_STRING = "0";
        public const string WPD_PARAGRAPH = "paragraph.";
        public const string WPD_PARAGRAPH_BORDER = "paragraph.border";
        /// <summary>
        /// The border values other than BOXOUTTER are distinct single bits, so they can be combined
        /// with MergeFlags. BOXOUTTER is 0, so merging it never changes a stored value and never
        /// notifies.
        /// </summary>
        public const int WPD_BORDER_ALL = 1;
        public const string WPD_PARAGRAPH_BORDERCELL = "paragraph.borderCell";
        public const int WPD_BORDER_BOTTOM = 16;
        public const int WPD_BORDER_BOX = 32;
        public const int WPD_BORDER_BOXINNER = 4;
        public const int WPD_BORDER_BOXOUTTER = 0;
        public const int WPD_BORDER_LEFT = 8;
        public const int WPD_BORDER_NONE = 64;
        public const int WPD_BORDER_RIGHT = 128;
        public const int WPD_BORDER_TOP = 2;
        public const string WPD_PARAGRAPH_INDENTFIRSTLINE = "paragraph.indentFirstLine";
        public const string WPD_PARAGRAPH_INDENTLEFT = "paragraph.indentLeft";
        public const string WPD_PARAGRAPH_INDENTRIGHT = "paragraph.indentRight";
        public const string WPD_PARAGRAPH_JUSTIFICATION = "paragraph.justification";
        /// <summary>
        /// Justification values are plain codes, not bits, and are stored with SetProperty rather
        /// than merged.
        /// </summary>
        public const int WPD_JUSIFICATION_CENTER = 0;
        public const int WPD_JUSIFICATION_DECIMAL = 4;
        public const int WPD_JUSIFICATION_LEFT = 3;
        public const int WPD_JUSIFICATION_RIGHT = 2;
        public const int WPD_JUSIFICATION_WORD = 1;
        public const int WPD_SECTIONBREAKTYPE_NEWCOLUMN = 1;
        public const int WPD_SECTIONBREAKTYPE_NEWPAGE = 2;
        public const int WPD_SECTIONBREAKTYPE_NOBREAK = 0;
        public const int WPD_SECTIONBREAKTYPE_ODDPAGE = 3;
        public const int WPD_SECTIONBREAKTYPE_VENPAGE = 4;
        public const string WPD_SECTION = "section.";
        public const string WPD_SECTION_SECTIONBREAKTYPE = "section.SectionBreakType";
        public const string WPD_SECTION_NUMBEROFCOLUMNS = "section.numberOfColumns";
        public const string WPD_SECTION_PAGENUMBERFORMAT = "section.pageNumberFormat";
        public const string WPD_SECTION_PAGENUMBERPOSITIONX = "section.pageNumberPositionX";
        public const string WPD_SECTION_PAGENUMBERPOSITIONY = "section.pageNumberPositionY";
        /// <summary>
        /// Listeners are kept in insertion order and duplicates are allowed, so a listener added
        /// twice is notified twice. Adding or removing a listener from inside a notification makes
        /// the foreach throw InvalidOperationException.
        /// </summary>
        private readonly ArrayList listeners = new ArrayList();
        /// <summary>
        /// Missing keys read as null through the Hashtable indexer, and ToggleProperty relies on
        /// that.
        /// </summary>
        protected Hashtable properties = new Hashtable();
        /// <summary>
        /// These four flags are only switched on by SetStyle through the write methods. Only the
        /// public setters can clear them.
        /// </summary>
        private bool bold;
        private bool extended;
        private bool italic;
        private bool underline;

        /// <summary>
        /// The key must already hold a boxed int, because a missing key or a boxed long fails the
        /// unboxing cast. Example: stored 2 (TOP) merged with 16 (BOTTOM) gives 18 and notifies.
        /// Merging 2 again leaves (2|2)==2 and returns true without notifying.
        /// </summary>
        private bool MergeFlags(string key, int value)
        {
            if (key == null)
                return false;

            var current = (int)properties[(object)key];
            if ((current | value) == current)
                return true;

            current |= value;
            NotifyChanging(key);
            properties[(object)key] = (object)current;
            NotifyChanged(key);
            SetStyle(key, true);
            return true;
        }

        /// <summary>
        /// Same as the int overload, but the stored value must be a boxed long, since unboxing a
        /// boxed int as long throws.
        /// </summary>
        private bool MergeFlags(string key, long value)
        {
            if (key == null)
                return false;

            var current = (long)properties[(object)key];
            if ((current | value) == current)
                return true;

            current |= value;
            NotifyChanging(key);
            properties[(object)key] = (object)current;
            NotifyChanged(key);
            SetStyle(key, true);
            return true;
        }

        /// <summary>
        /// A key that is absent counts as success and raises no notifications.
        /// </summary>
        private bool RemoveProperty(string key)
        {
            if (key == null)
                return false;

            if (!properties.ContainsKey((object)key))
                return true;

            NotifyChanging(key);
            properties.Remove((object)key);
            NotifyChanged(key);
            SetStyle(key, true);
            return true;
        }

        /// <summary>
        /// A null value is refused, so clearing a key has to go through RemoveProperty. Only equal
        /// ints or equal longs are treated as no change. Strings and other objects are always
        /// rewritten and notified, even when equal.
        /// </summary>
        private bool SetProperty(string key, object value)
        {
            if (key == null || value == null)
                return false;

            var current = GetProperty(key);
            if (current is int && value is int && (int)current == (int)value)
                return true;
            if (current is long && value is long && (long)current == (long)value)
                return true;

            NotifyChanging(key);
            properties[(object)key] = value;
            NotifyChanged(key);
            SetStyle(key, true);
            return true;
        }

        public void AddListener(newzwx listener)
        {
            listeners.Add((object)listener);
        }

        /// <summary>
        /// Called after the table has changed, so listeners can read the new value.
        /// </summary>
        public void NotifyChanged(string key)
        {
            foreach (newzwx listener in listeners)
                listener.usgqud(key);
        }

        /// <summary>
        /// Called before the table changes, so listeners still see the old value.
        /// </summary>
        public void NotifyChanging(string key)
        {
            foreach (newzwx listener in listeners)
                listener.usgque(key);
        }

        /// <summary>
        /// Returns a new table holding only the matching entries, so adding or removing keys in the
        /// result leaves this object alone. An empty prefix matches every key.
        /// </summary>
        public Hashtable GetProperties(string prefix)
        {
            var hashtable = new Hashtable();
            if (properties.Count != 0)
                foreach (string key in properties.Keys)
                    if (key.StartsWith(prefix))
                        hashtable[(object)key] = properties[(object)key];
            return hashtable;
        }

        public object GetProperty(string key)
        {
            return properties[(object)key];
        }

        public bool HasStyle()
        {
            return bold || italic || underline || extended;
        }

        public bool IsBold()
        {
            return bold;
        }

        public bool IsExtended()
        {
            return extended;
        }

        public bool IsItalic()
        {
            return italic;
        }

        public bool IsUnderline()
        {
            return underline;
        }

        public void RemoveListener(newzwx listener)
        {
            listeners.Remove((object)listener);
        }

        /// <summary>
        /// The first matching prefix wins, checked in the order Bold, Italic, Underline, XL1. A
        /// name matching none of them changes nothing, and a null name throws.
        /// </summary>
        public void SetStyle(string name, bool value)
        {
            if (name.StartsWith("Bold"))
            {
                SetBold(value);
                return;
            }

            if (name.StartsWith("Italic"))
            {
                SetItalic(value);
                return;
            }

            if (name.StartsWith("Underline"))
            {
                SetUnderline(value);
                return;
            }

            if (name.StartsWith("XL1"))
                SetExtended(value);
        }

        public void SetBold(bool value)
        {
            bold = value;
        }

        public void SetExtended(bool value)
        {
            extended = value;
        }

        public void SetItalic(bool value)
        {
            italic = value;
        }

        public void SetUnderline(bool value)
        {
            underline = value;
        }

        /// <summary>
        /// Each preset writes its own group of keys, except character.font, which both Document1
        /// and PCS Prospector write. The relative order of those two calls therefore matters.
        /// </summary>
        public void ApplyDefaults()
        {
            ApplyPreset("Document1");
            ApplyPreset("Gothic");
            ApplyPreset("PB Ronmore");
            ApplyPreset("(Default)");
            ApplyPreset("PCS Prospector");
        }

        /// <summary>
        /// An unrecognised name, including null, falls through every check and does nothing.
        /// </summary>
        public void ApplyPreset(string presetName)
        {
            if ("Document1".Equals(presetName))
            {
                // These two writes go straight through SetProperty with newzsu objects, which are
                // not ints or longs, so they notify every time they run.
                SetProperty("character.font", (object)new newzsu(0, 0, 0));
                SetProperty("color.fg", (object)new newzsu((int)byte.MaxValue, (int)byte.MaxValue, (int)byte.MaxValue));
                return;
            }

            if ("Gothic".Equals(presetName))
            {
                kxbifd(WPD_SECTION_SECTIONBREAKTYPE, 0);
                kxbifd(WPD_SECTION_NUMBEROFCOLUMNS, 0);
                kxbifd(WPD_SECTION_PAGENUMBERFORMAT, 0);
                kxbifd(WPD_SECTION_PAGENUMBERPOSITIONX, 0);
                kxbifd(WPD_SECTION_PAGENUMBERPOSITIONY, 87);
                return;
            }

            if ("PB Ronmore".Equals(presetName))
            {
                kxbifd(WPD_CHARACTER_RUN_BOLD, 0);
                kxbifd(WPD_CHARACTER_RUN_FONT, 0);
                kxbifd(WPD_CHARACTER_RUN_ITALIC, 0);
                kxbifd(WPD_CHARACTER_RUN_SIZE, 0);
                kxbifd(WPD_CHARACTER_RUN_STYLE, 0);
                kxbifd(WPD_CHARACTER_RUN_UNDERLINE, 0);
                return;
            }

            if ("(Default)".Equals(presetName))
            {
                kxbifd(WPD_PARAGRAPH_INDENTFIRSTLINE, 0);
                kxbifd(WPD_PARAGRAPH_INDENTLEFT, 0);
                kxbifd(WPD_PARAGRAPH_INDENTRIGHT, 0);
                kxbifd(WPD_PARAGRAPH_JUSTIFICATION, 0);
                kxbifd(WPD_PARAGRAPH_BORDER, 0);
                return;
            }

            if (!"PCS Prospector".Equals(presetName))
                return;
            kxbifd("document.defaultFontNumber", 1320);
            kxbifd("document.pageOrientation", 3);
            kxbifd("document.pageNumberStart", 1);
            kxbifd("document.marginLeftTwips", 182);
            kxbifd("document.marginRightTwips", 1322);
            kxbifd("document.marginTopTwips", 1321);
            kxbifd("document.marginBottomTwips", 720);
            // Stored as the string "false", not a bool, so a later equal write still notifies.
            SetProperty("document.enableFacingPages", "false");
            kxbifd("character.font", 1322);
            kxbifd("character.size", 25);
        }

        /// <summary>
        /// A missing or zero-length key returns false. An absent key becomes 1. A nonzero int or
        /// long is removed. A zero int or long is left as it is, but true is still returned.
        /// Example: unset, then 1, then removed again takes two calls.
        /// </summary>
        public bool ToggleProperty(newzxp item)
        {
            var key = item.agmgws;
            if (string.IsNullOrEmpty(key))
                return false;

            var value = GetProperty(key);
            if (value == null)
            {
                value = (object)1;
                SetProperty(key, value);
                return true;
            }

            if (value is int)
            {
                if ((int)value != 0)
                    RemoveProperty(key);
                return true;
            }

            if (value is long)
            {
                if ((long)value != 0L)
                    RemoveProperty(key);
                return true;
            }

            // Any value that is neither int nor long is written back unchanged, which raises
            // notifications and sets the style flag without changing the stored value.
            SetProperty(key, value);
            return true;
        }

        /// <summary>
        /// Fields start from their initialisers, so a new instance has no properties or listeners
        /// until a preset or setter runs.
        /// </summary>
        public DocumentProperties()
        {
        }
    }
}
