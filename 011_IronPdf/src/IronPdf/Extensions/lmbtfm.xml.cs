/*
 * Gathers one font table entry at a time from character and control-word callbacks, then records
 * it when the name run ends. The trimmed name is registered with the reader's font registry under
 * the entry's id, and it is resolved to a font object kept in fontsById by that id. xckusz matches
 * each token's omsoan against string constants to set the id, charset, family, style, pitch, code
 * page, embedding or tagged name, or to change textTarget. xckusx appends characters to the field
 * textTarget selects, and xckusy commits only when textTarget is 0. xckutd clears the per-entry
 * fields after each commit, while fontsById keeps its contents until Initialize builds a new
 * table.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
    sealed internal class lmbtfm : lmbtfj
    {
        const string DefaultCharsetText = "0";
        const int AlternateNameTarget = 1;
        const int EmbeddedTarget = 4;
        const int FileTarget = 5;
        const int TaggedNameTarget = 2;
        const int FontNameTarget = 0;
        const int PanoseTarget = 3;
        int pitch;
        private string charset = string.Empty;
        private string taggedName = string.Empty;
        private string alternateName = string.Empty;
        /// <summary>
        /// Maps entry ids to fonts resolved in CommitFont, filled only when iiiywu.avfs() holds;
        /// Initialize replaces the whole table, dropping earlier results.
        /// </summary>
        private Hashtable fontsById;
        private string family = string.Empty;
        private string fontName = string.Empty;
        private string fontId = string.Empty;
        int codePage;
        private string panose = string.Empty;
        private string fontStyle = string.Empty;
        /// <summary>
        /// Taken from the reader's avfm in Initialize and left unchanged there when the reader is
        /// null; CommitFont registers through it whenever iiiywu.avfu() holds.
        /// </summary>
        private lmbtez fontRegistry;
        /// <summary>
        /// Chooses where xckusx appends characters: 0 fontName, 1 alternateName, 3 panose, and any
        /// other value discards them; xckusy sets it back to the value from lmbyhb.ykscjw(0).
        /// </summary>
        int textTarget;
        private string embedding = string.Empty;
        /// <summary>
        /// Skips Initialize, so fontsById stays null until xckutc supplies a reader and rebuilds
        /// it.
        /// </summary>
        public lmbtfm() : base((lmbtfa)null) { }
        public lmbtfm(lmbtfa reader) : base(reader)
        {
            charset = string.Empty;
            taggedName = string.Empty;
            alternateName = string.Empty;
            family = string.Empty;
            fontName = string.Empty;
            fontId = string.Empty;
            panose = string.Empty;
            fontStyle = string.Empty;
            embedding = string.Empty;
            // The flag passed here decides whether Initialize also runs the shared cache setup in
            // lmbtbk.
            Initialize(lmbyhb.ykscjw(1) != 0);
        }
        /// <summary>
        /// Looks the name up and, while the result's scfcuf is null, cuts the name at the last
        /// occurrence of a separator string and retries with the prefix. For a name holding the
        /// separator twice, up to three lookups run: full name, text before the second separator,
        /// text before the first. It stops when the separator position is not above the
        /// lmbyhb.ykscjw(0) bound and returns the last result, which may still have a null scfcuf.
        /// </summary>
        lmbtbj FindFont(string name)
        {
            lmbtbj font = lmbtbk.avcz(name);
            while (font.scfcuf == null)
            {
                int index = name.LastIndexOf(lmbyha.ykscjw(268750), (StringComparison)lmbyhb.ykscjw(8));
                if (index <= lmbyhb.ykscjw(0))
                    break;
                name = name.Substring(lmbyhb.ykscjw(0), index);
                font = lmbtbk.avcz(name);
            }
            return font;
        }
        void InitializeFontCache() { lmbtbk.ogdges(); }
        void Initialize(bool initializeCache)
        {
            // A new table on every call means a reader change discards fonts resolved for the
            // previous reader.
            fontsById = new Hashtable();
            if (iiiywu != null)
            {
                fontRegistry = iiiywu.avfm();
            }
            // Clears the per-entry fields so the first entry under this reader starts blank.
            xckutd();
            if (initializeCache)
            {
                InitializeFontCache();
            }
        }
        /// <summary>
        /// Runs when a name run ends; with an empty trimmed name or empty id it returns before
        /// xckutd, so the collected fields stay in place for the next run.
        /// </summary>
        void CommitFont()
        {
            fontName = fontName.Trim();
            if (fontName.Length == 0)
                return;
            if (fontId.Length == 0)
                return;
            // Cuts the name at the first occurrence of a marker string, keeping only the text
            // before it.
            if (fontName.Length > lmbyhb.ykscjw(0) && fontName.IndexOf(lmbyha.ykscjw(268748), (StringComparison)lmbyhb.ykscjw(8)) >= lmbyhb.ykscjw(0))
            {
                fontName = fontName.Substring(lmbyhb.ykscjw(0), fontName.IndexOf(lmbyha.ykscjw(268748), (StringComparison)lmbyhb.ykscjw(8)));
            }
            if (iiiywu.avfu())
            {
                // An empty charset is replaced by a default text before parsing; Int32.Parse
                // throws FormatException if the stored charset is not numeric. The alternate name
                // is registered only when juuter returns false for the main name.
                if (!fontRegistry.juuter(fontId, fontName, Int32.Parse(charset == string.Empty ? lmbyha.ykscjw(268746) : charset))
                    && alternateName.Length > lmbyhb.ykscjw(0))
                {
                    fontRegistry.juuter(fontId, alternateName, Int32.Parse(charset == string.Empty ? lmbyha.ykscjw(268746) : charset));
                }
            }
            if (iiiywu.avfs())
            {
                string name = fontName;
                // Resolution tries the main name, then the alternate name, each through FindFont's
                // prefix shortening.
                lmbtbj font = FindFont(name);
                if (font.scfcuf == null && alternateName.Length > lmbyhb.ykscjw(0))
                {
                    font = FindFont(alternateName);
                }
                if (font.scfcuf == null)
                {
                    // The name is searched for inside each of five fixed strings, so a short name
                    // matches the first string that contains it; the first match is looked up, and
                    // when none matches the second string is used as the fallback.
                    if (lmbyha.ykscjw(268744).IndexOf(name, (StringComparison)lmbyhb.ykscjw(32)) > -1)
                    {
                        font = lmbtbk.avcz(lmbyha.ykscjw(268744));
                    }
                    else if (lmbyha.ykscjw(268736).IndexOf(name, (StringComparison)lmbyhb.ykscjw(32)) > -1)
                    {
                        font = lmbtbk.avcz(lmbyha.ykscjw(268736));
                    }
                    else if (lmbyha.ykscjw(268758).IndexOf(name, (StringComparison)lmbyhb.ykscjw(32)) > -1)
                    {
                        font = lmbtbk.avcz(lmbyha.ykscjw(268758));
                    }
                    else if (lmbyha.ykscjw(268752).IndexOf(name, (StringComparison)lmbyhb.ykscjw(32)) > -1)
                    {
                        font = lmbtbk.avcz(lmbyha.ykscjw(268752));
                    }
                    else if (lmbyha.ykscjw(268585).IndexOf(name, (StringComparison)lmbyhb.ykscjw(32)) > -1)
                    {
                        font = lmbtbk.avcz(lmbyha.ykscjw(268585));
                    }
                    else
                    {
                        font = lmbtbk.avcz(lmbyha.ykscjw(268736));
                    }
                }
                // Stored even when the fallback lookup's scfcuf is still null, replacing any font
                // already held under the same id.
                fontsById[fontId] = font;
            }
            // Clears the entry only after a successful commit, ready for the next font.
            xckutd();
        }
        public override bool xckusu()
        {
            return lmbyhb.ykscjw(1) != 0;
        }
        /// <summary>
        /// Hashtable returns null for an id that was never committed and throws
        /// ArgumentNullException for a null id.
        /// </summary>
        public lmbtbj opwncq(string id)
        {
            return (lmbtbj)fontsById[id];
        }
        /// <summary>
        /// The int is cast to char, so only its low 16 bits reach the string.
        /// </summary>
        public override bool xckusx(int character)
        {
            switch (textTarget)
            {
                case 0:
                    fontName += ((char)character).ToString();
                    break;
                case 1:
                    alternateName += ((char)character).ToString();
                    break;
                case 3:
                    panose += ((char)character).ToString();
                    break;
            }
            return lmbyhb.ykscjw(1) != 0;
        }
        /// <summary>
        /// Committing only in fontName mode means the end of an alternate-name or panose run
        /// records nothing.
        /// </summary>
        public override bool xckusy()
        {
            if (textTarget == 0)
            {
                CommitFont();
            }
            textTarget = lmbyhb.ykscjw(0);
            return lmbyhb.ykscjw(1) != 0;
        }
        /// <summary>
        /// Every comparison is checked independently with no else, so all matching branches run and
        /// the last assignment to textTarget wins. The name tested at 280 is tested again at 295,
        /// so that token leaves textTarget at the value from lmbyhb.ykscjw(32).
        /// </summary>
        public override bool xckusz(lmbtfu token)
        {
            bool handled = lmbyhb.ykscjw(1) != 0;
            if (token.omsoan.Equals(lmbyha.ykscjw(268604)))
            {
                opwncv(token.omsoat);
                handled = lmbyhb.ykscjw(1) != 0;
            }
            if (token.omsoan.Equals(lmbyha.ykscjw(268602)))
            {
                avgi(token.omsoat);
                handled = lmbyhb.ykscjw(1) != 0;
            }
            if (token.omsoan.Equals(lmbyha.ykscjw(268593)))
            {
                opwnct(lmbyha.ykscjw(268556));
                handled = lmbyhb.ykscjw(1) != 0;
            }
            if (token.omsoan.Equals(lmbyha.ykscjw(268550)))
            {
                opwnct(lmbyha.ykscjw(268556));
                handled = lmbyhb.ykscjw(1) != 0;
            }
            if (token.omsoan.Equals(lmbyha.ykscjw(268575)))
            {
                opwnct(lmbyha.ykscjw(268568));
                handled = lmbyhb.ykscjw(1) != 0;
            }
            if (token.omsoan.Equals(lmbyha.ykscjw(268562)))
            {
                opwnct(lmbyha.ykscjw(268650));
                handled = lmbyhb.ykscjw(1) != 0;
            }
            if (token.omsoan.Equals(lmbyha.ykscjw(268643)))
            {
                opwnct(lmbyha.ykscjw(268667));
                handled = lmbyhb.ykscjw(1) != 0;
            }
            if (token.omsoan.Equals(lmbyha.ykscjw(268660)))
            {
                opwnct(lmbyha.ykscjw(268621));
                handled = lmbyhb.ykscjw(1) != 0;
            }
            if (token.omsoan.Equals(lmbyha.ykscjw(268615)))
            {
                opwnct(lmbyha.ykscjw(268609));
                handled = lmbyhb.ykscjw(1) != 0;
            }
            if (token.omsoan.Equals(lmbyha.ykscjw(268636)))
            {
                opwnct(lmbyha.ykscjw(268630));
                handled = lmbyhb.ykscjw(1) != 0;
            }
            if (token.omsoan.Equals(lmbyha.ykscjw(268625)))
            {
                opwncw(token.omsoat);
                handled = lmbyhb.ykscjw(1) != 0;
            }
            if (token.omsoan.Equals(lmbyha.ykscjw(268460)))
            {
                avgh(token.omsoat);
                handled = lmbyhb.ykscjw(1) != 0;
            }
            if (token.omsoan.Equals(lmbyha.ykscjw(268454)))
            {
                opwncx(lmbyha.ykscjw(268454));
                handled = lmbyhb.ykscjw(1) != 0;
            }
            if (token.omsoan.Equals(lmbyha.ykscjw(268477)))
            {
                opwncx(lmbyha.ykscjw(268477));
                handled = lmbyhb.ykscjw(1) != 0;
            }
            if (token.omsoan.Equals(lmbyha.ykscjw(268468)))
            {
                opwncx(lmbyha.ykscjw(268468));
                handled = lmbyhb.ykscjw(1) != 0;
            }
            if (token.omsoan.Equals(lmbyha.ykscjw(268427)))
            {
                opwncx(lmbyha.ykscjw(268427));
                handled = lmbyhb.ykscjw(1) != 0;
            }
            if (token.omsoan.Equals(lmbyha.ykscjw(268418)))
            {
                opwncx(lmbyha.ykscjw(268418));
                handled = lmbyhb.ykscjw(1) != 0;
            }
            if (token.omsoan.Equals(lmbyha.ykscjw(268441)))
            {
                opwncx(lmbyha.ykscjw(268441));
                handled = lmbyhb.ykscjw(1) != 0;
            }
            if (token.omsoan.Equals(lmbyha.ykscjw(268432)))
            {
                opwncx(lmbyha.ykscjw(268432));
                handled = lmbyhb.ykscjw(1) != 0;
            }
            if (token.omsoan.Equals(lmbyha.ykscjw(268519)))
            {
                opwncx(lmbyha.ykscjw(268519));
                handled = lmbyhb.ykscjw(1) != 0;
            }
            if (token.omsoan.Equals(lmbyha.ykscjw(268542)))
            {
                textTarget = lmbyhb.ykscjw(18);
                handled = lmbyhb.ykscjw(1) != 0;
            }
            if (token.omsoan.Equals(lmbyha.ykscjw(268535)))
            {
                textTarget = lmbyhb.ykscjw(7);
                handled = lmbyhb.ykscjw(1) != 0;
            }
            if (token.omsoan.Equals(lmbyha.ykscjw(268529)))
            {
                textTarget = lmbyhb.ykscjw(1);
                handled = lmbyhb.ykscjw(1) != 0;
            }
            if (token.omsoan.Equals(lmbyha.ykscjw(268492)))
            {
                textTarget = lmbyhb.ykscjw(8);
                handled = lmbyhb.ykscjw(1) != 0;
            }
            if (token.omsoan.Equals(lmbyha.ykscjw(268484)))
            {
                opwncy(lmbyha.ykscjw(268484));
                handled = lmbyhb.ykscjw(1) != 0;
            }
            if (token.omsoan.Equals(lmbyha.ykscjw(268510)))
            {
                opwncy(lmbyha.ykscjw(268510));
                handled = lmbyhb.ykscjw(1) != 0;
            }
            if (token.omsoan.Equals(lmbyha.ykscjw(268492)))
            {
                textTarget = lmbyhb.ykscjw(32);
                handled = lmbyhb.ykscjw(1) != 0;
            }
            if (token.omsoan.Equals(lmbyha.ykscjw(268499)))
            {
                opwncr(token.omsoat);
                handled = lmbyhb.ykscjw(1) != 0;
            }
            // Each token is stored in iiiyws after dispatch, whether or not any branch matched.
            iiiyws = token;
            return handled;
        }
        public override bool xckuta()
        {
            return lmbyhb.ykscjw(1) != 0;
        }
        public override bool xckutb()
        {
            return lmbyhb.ykscjw(1) != 0;
        }
        /// <summary>
        /// Int32.Parse throws FormatException on non-numeric text, leaving pitch unchanged.
        /// </summary>
        public void avgh(string value)
        {
            pitch = Int32.Parse(value);
        }
        /// <summary>
        /// An empty value is replaced by a default string, so charset is not left empty by this
        /// call.
        /// </summary>
        public void avgi(string value)
        {
            if (value.Length == 0)
            {
                value = lmbyha.ykscjw(268335);
            }
            charset = value;
        }
        public void opwncr(string value)
        {
            taggedName = value;
        }
        public void opwncs(string value)
        {
            alternateName = value;
        }
        public void opwnct(string value)
        {
            family = value;
        }
        public void opwncu(string value)
        {
            fontName = value;
        }
        public void opwncv(string value)
        {
            fontId = value;
        }
        /// <summary>
        /// Passing the reader already held keeps all collected fonts; any other reader rebuilds
        /// fontsById, refetches the registry and clears the entry.
        /// </summary>
        public override void xckutc(lmbtfa reader)
        {
            if (iiiywu != null && iiiywu.Equals(reader))
            {
                return;
            }
            iiiywu = reader;
            Initialize(lmbyhb.ykscjw(1) != 0);
        }
        /// <summary>
        /// Throws FormatException for non-numeric text, as avgh does.
        /// </summary>
        public void opwncw(string value)
        {
            codePage = Int32.Parse(value);
        }
        public void opwncx(string value)
        {
            fontStyle = value;
        }
        /// <summary>
        /// Resets only per-entry state; fontsById and fontRegistry are kept.
        /// </summary>
        public override void xckutd()
        {
            fontStyle = string.Empty;
            embedding = string.Empty;
            panose = string.Empty;
            alternateName = string.Empty;
            family = string.Empty;
            codePage = lmbyhb.ykscjw(0);
            taggedName = string.Empty;
            textTarget = lmbyhb.ykscjw(0);
            fontId = string.Empty;
            pitch = lmbyhb.ykscjw(0);
            charset = string.Empty;
            fontName = string.Empty;
        }
        public void opwncy(string value)
        {
            embedding = value;
        }
    }
}
