/*
 * Holds RTF formatting settings in a table of values keyed by dotted strings, which are grouped by
 * prefixes such as "character." or "paragraph.". The private mutators skip some no-op writes. For
 * the rest, each one calls every listener's wfjepk before the table changes and wfjepj after it,
 * then marks one of four change groups picked from the key's prefix. Callers read single values or
 * prefix-filtered copies of the table and query or reset the group flags. They can also seed a
 * named group of defaults with ApplyDefaults or flip a flag-like value with ToggleSetting.
 */
namespace IronPdf.Extensions
{
    using System.Collections;

    internal sealed partial class RtfSettingsState
    {
        /// <summary>
        /// Each key constant below starts with one of the five prefix constants, so
        /// GetSettings(ColorPrefix) returns the entries under ColorBackground and ColorForeground,
        /// plus any other stored key starting with "color.".
        /// </summary>
        public const string CharacterPrefix = "character.";

        public const string CharacterBold = "character.bold";

        public const string CharacterFont = "character.font";

        public const string CharacterItalic = "character.italic";

        public const string CharacterSize = "character.size";

        public const string CharacterStyle = "character.style";

        public const string CharacterUnderline = "character.underline";

        public const string ColorPrefix = "color.";

        public const string ColorBackground = "color.bg";

        public const string ColorForeground = "color.fg";

        public const string DocumentPrefix = "document.";

        public const string DocumentDefaultFontNumber = "document.defaultFontNumber";

        public const string DocumentEnableFacingPages = "document.enableFacingPages";

        public const string DocumentMarginBottomTwips = "document.marginBottomTwips";

        public const string DocumentMarginLeftTwips = "document.marginLeftTwips";

        public const string DocumentMarginRightTwips = "document.marginRightTwips";

        public const string DocumentMarginTopTwips = "document.marginTopTwips";

        public const string DocumentPageHeightTwips = "document.pageHeightTwips";

        public const string DocumentPageNumberStart = "document.pageNumberStart";

        public const string DocumentPageOrientation = "document.pageOrientation";

        public const string DocumentPageWidthTwips = "document.pageWidthTwips";

        public const int CellBorderValue2 = 2;

        public const int CellBorderValue3 = 3;

        public const int CellBorderValue0 = 0;

        public const int CellBorderValue1 = 1;

        public const int BorderTypeDouble = 0;

        public const int BorderTypeSingle = 1;

        public const string BorderTypeTextOne = "1";

        public const string BorderTypeTextZero = "0";

        public const string ParagraphPrefix = "paragraph.";

        public const string ParagraphBorder = "paragraph.border";

        public const int ParagraphHasBorder = 1;

        public const string ParagraphBorderCell = "paragraph.borderCell";

        /// <summary>
        /// The non-zero cell flags are distinct powers of two, so several can share one int through
        /// AddFlags; for example 4 then 16 gives 20, and adding 4 again leaves 20 unchanged.
        /// </summary>
        public const int ParagraphCellFlag16 = 16;

        public const int ParagraphCellFlag32 = 32;

        public const int ParagraphCellFlag4 = 4;

        public const int ParagraphCellFlag0 = 0;

        public const int ParagraphCellFlag8 = 8;

        public const int ParagraphCellFlag64 = 64;

        public const int ParagraphCellFlag128 = 128;

        public const int ParagraphCellFlag2 = 2;

        public const string ParagraphIndentFirstLine = "paragraph.indentFirstLine";

        public const string ParagraphIndentLeft = "paragraph.indentLeft";

        public const string ParagraphIndentRight = "paragraph.indentRight";

        public const string ParagraphJustification = "paragraph.justification";

        public const int JustifyCentred = 0;

        public const int JustifyDistributed = 4;

        public const int JustifyFull = 3;

        public const int JustifyLeft = 2;

        public const int JustifyRight = 1;

        public const int SectionValue1 = 1;

        public const int SectionValue2 = 2;

        public const int SectionValue0 = 0;

        public const int SectionValue3 = 3;

        public const int SectionValue4 = 4;

        public const string SectionPrefix = "section.";

        public const string SectionBreakType = "section.SectionBreakType";

        public const string SectionNumberOfColumns = "section.numberOfColumns";

        public const string SectionPageNumberFormat = "section.pageNumberFormat";

        public const string SectionPageNumberPositionX = "section.pageNumberPositionX";

        public const string SectionPageNumberPositionY = "section.pageNumberPositionY";

        /// <summary>
        /// Listeners are kept in insertion order and may repeat; a listener added twice is notified
        /// twice, and RemoveListener drops only its first occurrence.
        /// </summary>
        private readonly ArrayList listeners = new System.Collections.ArrayList();

        /// <summary>
        /// One flag per key group, chosen in SetChangedFlag. A change that passes a mutator's no-op
        /// check sets the flag of its key's group, and a flag is only cleared through the
        /// Set*GroupChanged methods or SetChangedFlag with false.
        /// </summary>
        private bool firstGroupChanged;
        private bool secondGroupChanged;
        private bool thirdGroupChanged;
        private bool fourthGroupChanged;

        /// <summary>
        /// The Hashtable indexer yields null for a missing key, which GetSetting and ToggleSetting
        /// rely on.
        /// </summary>
        protected Hashtable settings = new System.Collections.Hashtable();

        /// <summary>
        /// ORs flags into the int already stored under key; the key must already hold a boxed int
        /// for the unboxing cast to work. If every bit is already set nothing is notified: with 6
        /// stored, adding 2 returns true silently, while adding 1 stores 7 and fires both
        /// notifications.
        /// </summary>
        private bool AddFlags(string key, int flags)
        {
            if (key == null)
            {
                return false;
            }

            int current = (int)settings[key];
            if ((current | flags) == current)
            {
                return true;
            }

            current |= flags;
            // Listeners get NotifyChanging while the old value is still stored and NotifyChanged
            // after the write; the group flag is set last, and the other mutators keep the same
            // order.
            NotifyChanging(key);
            settings[key] = current;
            NotifyChanged(key);
            SetChangedFlag(key, true);
            return true;
        }

        /// <summary>
        /// Works like the int overload for long values; an int stored under key fails the long
        /// unboxing cast, so the overload must match the stored type.
        /// </summary>
        private bool AddFlags(string key, long flags)
        {
            if (key == null)
            {
                return false;
            }

            long current = (long)settings[key];
            if ((current | flags) == current)
            {
                return true;
            }

            current |= flags;
            NotifyChanging(key);
            settings[key] = current;
            NotifyChanged(key);
            SetChangedFlag(key, true);
            return true;
        }

        /// <summary>
        /// Removing an absent key counts as success but sends no notifications and changes no flag;
        /// only an actual removal does.
        /// </summary>
        private bool RemoveSetting(string key)
        {
            if (key == null)
            {
                return false;
            }

            if (!settings.ContainsKey(key))
            {
                return true;
            }

            NotifyChanging(key);
            settings.Remove(key);
            NotifyChanged(key);
            SetChangedFlag(key, true);
            return true;
        }

        /// <summary>
        /// Null values are refused, so a key is cleared through RemoveSetting rather than by
        /// storing null.
        /// </summary>
        private bool SetSetting(string key, object value)
        {
            if (key == null || value == null)
            {
                return false;
            }

            // Only equal int-to-int or long-to-long values count as unchanged. An int 1 replacing
            // a long 1, or any string or object value, is always written and notified, even when
            // equal.
            object existing = GetSetting(key);
            if (existing is int && value is int && (int)existing == (int)value)
            {
                return true;
            }

            if (existing is long && value is long && (long)existing == (long)value)
            {
                return true;
            }

            NotifyChanging(key);
            settings[key] = value;
            NotifyChanged(key);
            SetChangedFlag(key, true);
            return true;
        }

        public void AddListener(curaiz listener)
        {
            listeners.Add(listener);
        }

        public void NotifyChanged(string key)
        {
            // Listeners are called synchronously in insertion order; adding or removing a listener
            // inside a callback changes the ArrayList during enumeration, which makes the foreach
            // throw InvalidOperationException.
            foreach (curaiz listener in listeners)
            {
                listener.wfjepj(key);
            }
        }

        public void NotifyChanging(string key)
        {
            foreach (curaiz listener in listeners)
            {
                listener.wfjepk(key);
            }
        }

        /// <summary>
        /// Builds a new table of the entries whose key starts with prefix, so adding or removing
        /// entries in the result leaves the stored settings untouched; the match uses
        /// string.StartsWith, which compares by the current culture.
        /// </summary>
        public System.Collections.Hashtable GetSettings(string prefix)
        {
            Hashtable hashtable = new Hashtable();
            if (settings.Count == 0)
            {
                return hashtable;
            }

            foreach (string key in settings.Keys)
            {
                if (key.StartsWith(prefix))
                {
                    hashtable[key] = settings[key];
                }
            }

            return hashtable;
        }

        /// <summary>
        /// Returns null for an unknown key rather than throwing.
        /// </summary>
        public object GetSetting(string key)
        {
            return settings[key];
        }

        /// <summary>
        /// True if any of the four groups has been marked since it was last cleared.
        /// </summary>
        public bool HasChanges()
        {
            return firstGroupChanged || thirdGroupChanged || fourthGroupChanged || secondGroupChanged;
        }

        public bool IsFirstGroupChanged()
        {
            return firstGroupChanged;
        }

        public bool IsSecondGroupChanged()
        {
            return secondGroupChanged;
        }

        public bool IsThirdGroupChanged()
        {
            return thirdGroupChanged;
        }

        public bool IsFourthGroupChanged()
        {
            return fourthGroupChanged;
        }

        public void RemoveListener(curaiz listener)
        {
            listeners.Remove(listener);
        }

        /// <summary>
        /// Tests the key against four prefixes in a fixed order and marks only the first match, so
        /// the order of the checks decides the group if two prefixes could both match. A key with
        /// none of the prefixes changes no flag, and passing false clears the matched group instead
        /// of setting it.
        /// </summary>
        public void SetChangedFlag(string key, bool changed)
        {
            if (key.StartsWith(curcin.empldf("", 58108)))
            {
                SetFirstGroupChanged(changed);
                return;
            }

            if (key.StartsWith(curcin.empldf("", 61404)))
            {
                SetThirdGroupChanged(changed);
                return;
            }

            if (key.StartsWith(curcin.empldf("", 59774)))
            {
                SetFourthGroupChanged(changed);
                return;
            }

            if (key.StartsWith(curcin.empldf("", 63543)))
            {
                SetSecondGroupChanged(changed);
            }
        }

        public void SetFirstGroupChanged(bool changed)
        {
            firstGroupChanged = changed;
        }

        public void SetSecondGroupChanged(bool changed)
        {
            secondGroupChanged = changed;
        }

        public void SetThirdGroupChanged(bool changed)
        {
            thirdGroupChanged = changed;
        }

        public void SetFourthGroupChanged(bool changed)
        {
            fourthGroupChanged = changed;
        }

        /// <summary>
        /// Seeds the defaults of the group chosen by name; each block returns after its own
        /// entries, so at most one group is seeded per call, and a name matching none of the five
        /// leaves everything unchanged.
        /// </summary>
        public void ApplyDefaults(string name)
        {
            if (curcin.empldf("", 57656).Equals(name))
            {
                // These two defaults are objects, so SetSetting writes and notifies them on every
                // call even when equal values are already stored.
                SetSetting(curcin.empldf("", 59671), new curaew(0, 0, 0));
                SetSetting(curcin.empldf("", 61604), new curaew(26, 26, 26));
                return;
            }

            if (curcin.empldf("", 57560).Equals(name))
            {
                kdwkow(curcin.empldf("", 62289), 0);
                kdwkow(curcin.empldf("", 59512), 0);
                kdwkow(curcin.empldf("", 57659), 0);
                kdwkow(curcin.empldf("", 59017), 87);
                kdwkow(curcin.empldf("", 61670), 0);
                return;
            }

            if (curcin.empldf("", 61575).Equals(name))
            {
                kdwkow(curcin.empldf("", 57661), 0);
                kdwkow(curcin.empldf("", 61888), 0);
                kdwkow(curcin.empldf("", 62158), 0);
                kdwkow(curcin.empldf("", 58195), 0);
                kdwkow(curcin.empldf("", 60025), 0);
                kdwkow(curcin.empldf("", 58942), 0);
                return;
            }

            if (curcin.empldf("", 63696).Equals(name))
            {
                kdwkow(curcin.empldf("", 63189), 0);
                kdwkow(curcin.empldf("", 57892), 0);
                kdwkow(curcin.empldf("", 58936), 0);
                kdwkow(curcin.empldf("", 61243), 0);
                kdwkow(curcin.empldf("", 59397), 0);
                return;
            }

            if (!curcin.empldf("", 62537).Equals(name))
            {
                return;
            }

            kdwkow(curcin.empldf("", 59347), 3700);
            kdwkow(curcin.empldf("", 60885), 2255);
            kdwkow(curcin.empldf("", 58868), 3702);
            // This entry stores a string value, so, like the object values above, it is rewritten
            // and notified on every call.
            SetSetting(curcin.empldf("", 63522), curcin.empldf("", 59444));
            kdwkow(curcin.empldf("", 57644), 2255);
            kdwkow(curcin.empldf("", 62795), 3701);
            kdwkow(curcin.empldf("", 63584), 1);
            kdwkow(curcin.empldf("", 58635), 1);
            kdwkow(curcin.empldf("", 63370), 0);
            kdwkow(curcin.empldf("", 60897), 3702);
        }

        /// <summary>
        /// Flips a flag-like value under the key read from setting.ilbhhd and returns false only
        /// when that key is null or empty. A missing key becomes the int 1 and a non-zero int or
        /// long is removed, so toggling twice on an empty store adds and then removes the entry.
        /// </summary>
        public bool ToggleSetting(curajr setting)
        {
            string key = setting.ilbhhd;
            if (string.IsNullOrEmpty(key))
            {
                return false;
            }

            object value = GetSetting(key);
            if (value == null)
            {
                SetSetting(key, 1);
                return true;
            }

            // A stored zero is left in place, so a key holding 0 stays 0 after the call and still
            // reports true.
            if (value is int)
            {
                if ((int)value != 0)
                {
                    RemoveSetting(key);
                }

                return true;
            }

            if (value is long)
            {
                if ((long)value != 0L)
                {
                    RemoveSetting(key);
                }

                return true;
            }

            // Any other value type is written back unchanged; since SetSetting only short-circuits
            // int and long, this still fires both notifications and marks the key's group.
            SetSetting(key, value);
            return true;
        }
    }
}
