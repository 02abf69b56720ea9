namespace IronPdf.Extensions
{
    /// <summary>
    /// Holds the document properties and the parsing state of the current document.
    /// </summary>
    internal sealed partial class xmuxqz
    {
        /// <summary>
        /// The prefix shared by all character properties.
        /// </summary>
        public const string ksyrmp = "character.";

        /// <summary>
        /// The Boolean property indicating whether the characters are bold.
        /// </summary>
        public const string ksyrmq = "character.bold";

        /// <summary>
        /// The property of an RTF document representing the font in effect for the characters.
        /// </summary>
        public const string ksyrmr = "character.font";

        /// <summary>
        /// The Boolean property indicating whether the characters are italicized.
        /// </summary>
        public const string ksyrms = "character.italic";

        /// <summary>
        /// The property of an RTF document representing the size in effect for the characters.
        /// </summary>
        public const string ksyrmt = "character.size";

        /// <summary>
        /// The property of an RTF document representing the style currently in effect.
        /// </summary>
        public const string ksyrmu = "character.style";

        /// <summary>
        /// The Boolean property indicating whether the characters are underlined.
        /// </summary>
        public const string ksyrmv = "character.underline";

        /// <summary>
        /// The prefix shared by all color properties.
        /// </summary>
        public const string ksyrmw = "color.";

        /// <summary>
        /// The property of an RTF document representing the background color currently in effect.
        /// </summary>
        public const string ksyrmx = "color.bg";

        /// <summary>
        /// The property of an RTF document representing the foreground color currently in effect.
        /// </summary>
        public const string ksyrmy = "color.fg";

        /// <summary>
        /// The prefix shared by all document properties.
        /// </summary>
        public const string ksyrmz = "document.";

        /// <summary>
        /// The property of an RTF document representing the default font number.
        /// </summary>
        public const string ksyrna = "document.defaultFontNumber";

        /// <summary>
        /// The Boolean property indicating whether the there are different odd- and even-page footers and headers.
        /// </summary>
        public const string ksyrnb = "document.enableFacingPages";

        /// <summary>
        /// The property of an RTF document representing the bottom margin.
        /// </summary>
        public const string ksyrnc = "document.marginBottomTwips";

        /// <summary>
        /// The property of an RTF document representing the left margin.
        /// </summary>
        public const string ksyrnd = "document.marginLeftTwips";

        /// <summary>
        /// The property of an RTF document representing the right margin.
        /// </summary>
        public const string ksyrne = "document.marginRightTwips";

        /// <summary>
        /// The property of an RTF document representing the top margin.
        /// </summary>
        public const string ksyrnf = "document.marginTopTwips";

        /// <summary>
        /// The property of an RTF document representing the page height.
        /// </summary>
        public const string ksyrng = "document.pageHeightTwips";

        /// <summary>
        /// The property of an RTF document representing the starting page number.
        /// </summary>
        public const string ksyrnh = "document.pageNumberStart";

        /// <summary>
        /// The property of an RTF document representing the orientation of the page.
        /// </summary>
        public const string ksyrni = "document.pageOrientation";

        /// <summary>
        /// The property of an RTF document representing the page width.
        /// </summary>
        public const string ksyrnj = "document.pageWidthTwips";

        /// <summary>
        /// An enumeration of the types of margins.
        /// </summary>
        public const int ksyrnk = 2;

        /// <summary>
        /// An enumeration of the types of margins.
        /// </summary>
        public const int ksyrnl = 3;

        /// <summary>
        /// An enumeration of the types of margins.
        /// </summary>
        public const int ksyrnm = 0;

        /// <summary>
        /// An enumeration of the types of margins.
        /// </summary>
        public const int ksyrnn = 1;

        /// <summary>
        /// An enumeration of the orientation settings.
        /// </summary>
        public const int ksyrno = 0;

        /// <summary>
        /// An enumeration of the orientation settings.
        /// </summary>
        public const int ksyrnp = 1;

        /// <summary>
        /// An enumeration of Boolean values.
        /// </summary>
        public const string ksyrnq = "1";

        /// <summary>
        /// An enumeration of Boolean values.
        /// </summary>
        public const string ksyrnr = "0";

        /// <summary>
        /// The prefix shared by all paragraph properties.
        /// </summary>
        public const string ksyrns = "paragraph.";

        /// <summary>
        /// The property of an RTF document representing the border position currently in effect.
        /// </summary>
        public const string ksyrnt = "paragraph.border";

        /// <summary>
        /// An exhaustive enumeration of every border position defined.
        /// </summary>
        public const int ksyrnu = 1;

        /// <summary>
        /// The property of an RTF document representing the cell specification for the row.
        /// </summary>
        public const string ksyrnv = "paragraph.borderCell";

        /// <summary>
        /// An exhaustive enumeration of every cell border.
        /// </summary>
        public const int ksyrnw = 16;

        /// <summary>
        /// An exhaustive enumeration of every cell border.
        /// </summary>
        public const int ksyrnx = 32;

        /// <summary>
        /// An exhaustive enumeration of every cell border.
        /// </summary>
        public const int ksyrny = 4;

        /// <summary>
        /// An exhaustive enumeration of every cell border.
        /// </summary>
        public const int ksyrnz = 0;

        /// <summary>
        /// An exhaustive enumeration of every cell border.
        /// </summary>
        public const int ksyroa = 8;

        /// <summary>
        /// An exhaustive enumeration of every cell border.
        /// </summary>
        public const int ksyrob = 64;

        /// <summary>
        /// An exhaustive enumeration of every cell border.
        /// </summary>
        public const int ksyroc = 128;

        /// <summary>
        /// An exhaustive enumeration of every border within a cell.
        /// </summary>
        public const int ksyrod = 2;

        /// <summary>
        /// The property of an RTF document representing the amount of first line intent of a paragraph.
        /// </summary>
        public const string ksyroe = "paragraph.indentFirstLine";

        /// <summary>
        /// The property of an RTF document representing the amount of intent from the left margin of a paragraph.
        /// </summary>
        public const string ksyrof = "paragraph.indentLeft";

        /// <summary>
        /// The property of an RTF document representing the amount of intent from the right margin of a paragraph.
        /// </summary>
        public const string ksyrog = "paragraph.indentRight";

        /// <summary>
        /// The property of an RTF document representing the justification of paragraph currently in effect.
        /// </summary>
        public const string ksyroh = "paragraph.justification";

        /// <summary>
        /// An enumeration of the paragraph justification types.
        /// </summary>
        public const int ksyroi = 0;

        /// <summary>
        /// An enumeration of the paragraph justification types.
        /// </summary>
        public const int ksyroj = 4;

        /// <summary>
        /// An enumeration of the paragraph justification types.
        /// </summary>
        public const int ksyrok = 3;

        /// <summary>
        /// An enumeration of the paragraph justification types.
        /// </summary>
        public const int ksyrol = 2;

        /// <summary>
        /// An enumeration of the paragraph justification types.
        /// </summary>
        public const int ksyrom = 1;

        /// <summary>
        /// An enumeration of the page number positioning vertical location.
        /// </summary>
        public const int ksyron = 1;

        /// <summary>
        /// An enumeration of the page number positioning vertical location.
        /// </summary>
        public const int ksyroo = 2;

        /// <summary>
        /// An enumeration of the page number positioning horizontal location.
        /// </summary>
        public const int ksyrop = 0;

        /// <summary>
        /// An enumeration of the page number positioning horizontal location.
        /// </summary>
        public const int ksyroq = 3;

        /// <summary>
        /// An enumeration of the page number positioning horizontal location.
        /// </summary>
        public const int ksyror = 4;

        /// <summary>
        /// The prefix shared by all section properties.
        /// </summary>
        public const string ksyros = "section.";

        /// <summary>
        /// The property of an RTF document representing the section break type currently in effect.
        /// </summary>
        public const string ksyrot = "section.SectionBreakType";

        /// <summary>
        /// The property of an RTF document representing column setting of section currently in effect.
        /// </summary>
        public const string ksyrou = "section.numberOfColumns";

        /// <summary>
        /// The property of an RTF document representing the number format of the page number.
        /// </summary>
        public const string ksyrov = "section.pageNumberFormat";

        /// <summary>
        /// The property of an RTF document representing the page number horizontal position.
        /// </summary>
        public const string ksyrow = "section.pageNumberPositionX";

        /// <summary>
        /// The property of an RTF document representing the page number vertical position.
        /// </summary>
        public const string ksyrox = "section.pageNumberPositionY";

        /// <summary>
        /// Whether a header or footer is being parsed.
        /// </summary>
        private bool inHeaderFooter;

        /// <summary>
        /// Whether a style sheet is being parsed.
        /// </summary>
        private bool inStyleSheet;

        /// <summary>
        /// Whether a footnote is being parsed.
        /// </summary>
        private bool inFootnote;

        /// <summary>
        /// Whether a list is being parsed.
        /// </summary>
        private bool inList;

        /// <summary>
        /// The vector of callback objects called when the settings change.
        /// </summary>
        private readonly System.Collections.ArrayList listeners = new System.Collections.ArrayList();

        /// <summary>
        /// The hash table keeping this session's properties.
        /// </summary>
        protected System.Collections.Hashtable ksyrpd = new System.Collections.Hashtable();

        /// <summary>
        /// Adds the given flags to an integer property, notifying listeners when the value changes.
        /// </summary>
        /// <param name="name">The document property to change.</param>
        /// <param name="flags">The flags to add to the property value.</param>
        /// <returns>True if there were no problem.</returns>
        private bool trfkkj(string name, int flags)
        {
            if (name == null)
            {
                return xmuzqi.dmgoao(0) != 0;
            }
            int current = (int)ksyrpd[name];
            if ((current | flags) == current)
            {
                return xmuzqi.dmgoao(1) != 0;
            }
            current |= flags;
            trfkkr(name);
            ksyrpd[name] = current;
            trfkkq(name);
            trfkla(name, xmuzqi.dmgoao(1) != 0);
            return xmuzqi.dmgoao(1) != 0;
        }

        /// <summary>
        /// Adds the given flags to a long property, notifying listeners when the value changes.
        /// </summary>
        /// <param name="name">The document property to change.</param>
        /// <param name="flags">The flags to add to the property value.</param>
        /// <returns>True if there were no problem.</returns>
        private bool trfkkk(string name, long flags)
        {
            if (name == null)
            {
                return xmuzqi.dmgoao(0) != 0;
            }
            long current = (long)ksyrpd[name];
            if ((current | flags) == current)
            {
                return xmuzqi.dmgoao(1) != 0;
            }
            current |= flags;
            trfkkr(name);
            ksyrpd[name] = current;
            trfkkq(name);
            trfkla(name, xmuzqi.dmgoao(1) != 0);
            return xmuzqi.dmgoao(1) != 0;
        }

        /// <summary>
        /// Removes a document property, notifying listeners when it was set.
        /// </summary>
        /// <param name="name">The document property to remove.</param>
        /// <returns>True if there were no problem.</returns>
        private bool trfkkl(string name)
        {
            if (name == null)
            {
                return xmuzqi.dmgoao(0) != 0;
            }
            if (ksyrpd.ContainsKey(name))
            {
                trfkkr(name);
                ksyrpd.Remove(name);
                trfkkq(name);
                trfkla(name, xmuzqi.dmgoao(1) != 0);
            }
            return xmuzqi.dmgoao(1) != 0;
        }

        /// <summary>
        /// Sets the value of a property, notifying listeners unless an equal integer or long value is already set.
        /// </summary>
        /// <param name="name">The document property to set.</param>
        /// <param name="value">The value to set the property to.</param>
        /// <returns>True if there were no problem.</returns>
        private bool trfkkm(string name, object value)
        {
            if (name == null || value == null)
            {
                return xmuzqi.dmgoao(0) != 0;
            }
            object current = trfkkt(name);
            if (current is int && value is int && (int)current == (int)value)
            {
                return xmuzqi.dmgoao(1) != 0;
            }
            if (current is long && value is long && (long)current == (long)value)
            {
                return xmuzqi.dmgoao(1) != 0;
            }
            trfkkr(name);
            ksyrpd[name] = value;
            trfkkq(name);
            trfkla(name, xmuzqi.dmgoao(1) != 0);
            return xmuzqi.dmgoao(1) != 0;
        }

        /// <summary>
        /// Allows for registering an event listener for changes in the document properties.
        /// </summary>
        /// <param name="listener">The listener object to register.</param>
        public void trfkkp(xmuxqx listener)
        {
            listeners.Add(listener);
        }

        /// <summary>
        /// Notifies registered listeners that a document property has changed.
        /// </summary>
        /// <param name="name">The name of the changed property.</param>
        public void trfkkq(string name)
        {
            foreach (xmuxqx listener in listeners)
            {
                listener.onnuua(name);
            }
        }

        /// <summary>
        /// Notifies registered listeners that a document property is about to change.
        /// </summary>
        /// <param name="name">The name of the property about to change.</param>
        public void trfkkr(string name)
        {
            foreach (xmuxqx listener in listeners)
            {
                listener.onnuub(name);
            }
        }

        /// <summary>
        /// Return a hash table of the properties that begin with the name.
        /// </summary>
        /// <param name="prefix">The beginning of the document properties to search.</param>
        /// <returns>A hash table of the properties that begin with the name.</returns>
        public System.Collections.Hashtable trfkks(string prefix)
        {
            System.Collections.Hashtable result = new System.Collections.Hashtable();
            foreach (string key in ksyrpd.Keys)
            {
                if (key.StartsWith(prefix))
                {
                    result[key] = ksyrpd[key];
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the object value for a document property.
        /// </summary>
        /// <param name="name">The key to lookup in the document properties hashtable.</param>
        /// <returns>The object associated with an object or integer document property.</returns>
        public object trfkkt(string name)
        {
            return ksyrpd[name];
        }

        /// <summary>
        /// Return whether we are parsing one of the document's parts, such as a header, footer, footnote, list or style sheet.
        /// </summary>
        /// <returns>True if a part of the document is being parsed.</returns>
        public bool trfkku()
        {
            if (inHeaderFooter || inFootnote || inList)
            {
                return xmuzqi.dmgoao(1) != 0;
            }
            return inStyleSheet;
        }

        /// <summary>
        /// Whether we are parsing a header or footer.
        /// </summary>
        /// <returns>True if a header or footer is being parsed.  </returns>
        public bool trfkkv()
        {
            return inHeaderFooter;
        }

        /// <summary>
        /// Whether we are parsing a style sheet.
        /// </summary>
        /// <returns>True if a style sheet is being parsed.  </returns>
        public bool trfkkw()
        {
            return inStyleSheet;
        }

        /// <summary>
        /// Whether we are parsing a footnote.
        /// </summary>
        /// <returns>True if a footnote is being parsed.  </returns>
        public bool trfkkx()
        {
            return inFootnote;
        }

        /// <summary>
        /// Whether we are parsing a list.
        /// </summary>
        /// <returns>True if a list is being parsed.  </returns>
        public bool trfkky()
        {
            return inList;
        }

        /// <summary>
        /// Unregister a document state listener.
        /// </summary>
        /// <param name="listener">The listener to be removed.</param>
        public void trfkkz(xmuxqx listener)
        {
            listeners.Remove(listener);
        }

        /// <summary>
        /// Set the parsing state that matches the given property name.
        /// </summary>
        /// <param name="name">The name of the document state to set.</param>
        /// <param name="state">The new state.</param>
        public void trfkla(string name, bool state)
        {
            if (name.StartsWith(xmuzql.dmgoay("", 63212)))
            {
                trfklb(state);
                return;
            }
            if (name.StartsWith(xmuzql.dmgoay("", 60016)))
            {
                trfkld(state);
                return;
            }
            if (name.StartsWith(xmuzql.dmgoay("", 57412)))
            {
                trfkle(state);
                return;
            }
            if (name.StartsWith(xmuzql.dmgoay("", 61887)))
            {
                trfklc(state);
            }
        }

        /// <summary>
        /// Set whether we are parsing a header or footer.
        /// </summary>
        /// <param name="state">True if we are in a header or footer.</param>
        public void trfklb(bool state)
        {
            inHeaderFooter = state;
        }

        /// <summary>
        /// Set whether we are parsing the style sheet.
        /// </summary>
        /// <param name="state">True if we are in the style sheet portion of the document.</param>
        public void trfklc(bool state)
        {
            inStyleSheet = state;
        }

        /// <summary>
        /// Set whether we are parsing the footnotes.
        /// </summary>
        /// <param name="state">True if we are in the footnote portion of the document.</param>
        public void trfkld(bool state)
        {
            inFootnote = state;
        }

        /// <summary>
        /// Set whether we are parsing the list.
        /// </summary>
        /// <param name="state">True if we are in the list portion of the document.</param>
        public void trfkle(bool state)
        {
            inList = state;
        }

        /// <summary>
        /// Sets the property named by the event record to the record's value.
        /// </summary>
        /// <param name="record">The event record (text, key, object) triple.</param>
        /// <returns>True if there were no problem.</returns>
        public bool trfklf(xmuxrp record)
        {
            string name = record.iawbkn;
            object value = record.iawbkl;
            trfkkm(name, value);
            return xmuzqi.dmgoao(1) != 0;
        }

        /// <summary>
        /// Reset all the document properties to their initial values.
        /// </summary>
        public void trfklg()
        {
            trfklh(xmuzql.dmgoay("", 62177));
            trfklh(xmuzql.dmgoay("", 63611));
            trfklh(xmuzql.dmgoay("", 59510));
            trfklh(xmuzql.dmgoay("", 61771));
            trfklh(xmuzql.dmgoay("", 61260));
        }

        /// <summary>
        /// Reset the document properties of one group to their initial values.
        /// </summary>
        /// <param name="group">String identifying the group of properties to reset.</param>
        public void trfklh(string group)
        {
            if (xmuzql.dmgoay("", 58739).Equals(group))
            {
                trfkkm(xmuzql.dmgoay("", 61164), new xmuxmu(xmuzqi.dmgoao(0), xmuzqi.dmgoao(0), xmuzqi.dmgoao(0)));
                trfkkm(xmuzql.dmgoay("", 61603), new xmuxmu(xmuzqi.dmgoao(26), xmuzqi.dmgoao(26), xmuzqi.dmgoao(26)));
                return;
            }
            if (xmuzql.dmgoay("", 62768).Equals(group))
            {
                trfkkn(xmuzql.dmgoay("", 62517), xmuzqi.dmgoao(0));
                trfkkn(xmuzql.dmgoay("", 62289), xmuzqi.dmgoao(0));
                trfkkn(xmuzql.dmgoay("", 62036), xmuzqi.dmgoao(0));
                trfkkn(xmuzql.dmgoay("", 59355), xmuzqi.dmgoao(88));
                trfkkn(xmuzql.dmgoay("", 60695), xmuzqi.dmgoao(0));
                return;
            }
            if (xmuzql.dmgoay("", 62377).Equals(group))
            {
                trfkkn(xmuzql.dmgoay("", 58449), xmuzqi.dmgoao(0));
                trfkkn(xmuzql.dmgoay("", 60808), xmuzqi.dmgoao(0));
                trfkkn(xmuzql.dmgoay("", 63342), xmuzqi.dmgoao(0));
                trfkkn(xmuzql.dmgoay("", 59445), xmuzqi.dmgoao(0));
                trfkkn(xmuzql.dmgoay("", 61566), xmuzqi.dmgoao(0));
                trfkkn(xmuzql.dmgoay("", 60560), xmuzqi.dmgoao(0));
                return;
            }
            if (xmuzql.dmgoay("", 58986).Equals(group))
            {
                trfkkn(xmuzql.dmgoay("", 62551), xmuzqi.dmgoao(0));
                trfkkn(xmuzql.dmgoay("", 61020), xmuzqi.dmgoao(0));
                trfkkn(xmuzql.dmgoay("", 59569), xmuzqi.dmgoao(0));
                trfkkn(xmuzql.dmgoay("", 58839), xmuzqi.dmgoao(0));
                trfkkn(xmuzql.dmgoay("", 60875), xmuzqi.dmgoao(0));
                return;
            }
            if (xmuzql.dmgoay("", 59177).Equals(group))
            {
                trfkkn(xmuzql.dmgoay("", 60547), xmuzqi.dmgoao(5506));
                trfkkn(xmuzql.dmgoay("", 59065), xmuzqi.dmgoao(5507));
                trfkkn(xmuzql.dmgoay("", 60094), xmuzqi.dmgoao(5508));
                trfkkn(xmuzql.dmgoay("", 57550), xmuzqi.dmgoao(4129));
                trfkkn(xmuzql.dmgoay("", 61083), xmuzqi.dmgoao(5508));
                trfkkn(xmuzql.dmgoay("", 59434), xmuzqi.dmgoao(4129));
                trfkkn(xmuzql.dmgoay("", 61185), xmuzqi.dmgoao(1));
                trfkkn(xmuzql.dmgoay("", 60519), xmuzqi.dmgoao(1));
                trfkkm(xmuzql.dmgoay("", 57587), xmuzql.dmgoay("", 57671));
                trfkkn(xmuzql.dmgoay("", 58044), xmuzqi.dmgoao(0));
            }
        }

        /// <summary>
        /// Toggle the document state property named by the event record.
        /// </summary>
        /// <param name="record">The event record (text, key, object) triple.</param>
        /// <returns>True if there were no problem.</returns>
        public bool trfkli(xmuxrp record)
        {
            string name = record.iawbkn;
            if (string.IsNullOrEmpty(name))
            {
                return xmuzqi.dmgoao(0) != 0;
            }
            object value = trfkkt(name);
            if (value == null)
            {
                value = xmuzqi.dmgoao(1);
            }
            else if (value is int)
            {
                if ((int)value != 0)
                {
                    trfkkl(name);
                }
                return xmuzqi.dmgoao(1) != 0;
            }
            else if (value is long)
            {
                if ((long)value != 0L)
                {
                    trfkkl(name);
                }
                return xmuzqi.dmgoao(1) != 0;
            }
            trfkkm(name, value);
            return xmuzqi.dmgoao(1) != 0;
        }
    }
}
