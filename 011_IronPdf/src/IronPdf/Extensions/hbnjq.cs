/*
 * Builds font information for an RTF reader from two kinds of RTF groups. RtfFontTableDestination
 * gathers one font entry at a time from keywords and characters, then commits it when the
 * destination ends. It registers the font with the parser's font registry, resolves it through
 * FontResolver with fallbacks, and stores the result by id for GetFont. RtfTextPropertyDestination
 * collects plain text for one named property and hands it to the parser's current element or, if
 * there is none, to the current container. Both classes rely on the parser calling HandleKeyword
 * and AppendCharacter between BeginDestination and EndDestination, and they clear their per-entry
 * state through Reset.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Font-table destination; the fields from charset to codePage describe only the entry being
    /// read, and each entry is cleared by Reset after it is committed.
    /// </summary>
    internal sealed class RtfFontTableDestination : RtfDestination
    {
        /// <summary>
        /// Does not call Initialize, so fontsById and registry stay unset until SetParser attaches
        /// a parser.
        /// </summary>
        public RtfFontTableDestination() : base(null)
        {
        }

        public RtfFontTableDestination(RtfParser parser) : base(parser)
        {
            charset = string.Empty;
            tag = string.Empty;
            altName = string.Empty;
            family = string.Empty;
            fontName = string.Empty;
            fontId = string.Empty;
            extraText = string.Empty;
            fontKind = string.Empty;
            option = string.Empty;
            // Passing true also refreshes FontResolver once for this destination.
            Initialize(true);
        }

        /// <summary>
        /// Tries the full name first and then shorter prefixes, cutting at the last separator each
        /// time. For example, a name holding the separator twice gives at most three lookups,
        /// longest first. If none has a Family, the last unresolved result is returned, so callers
        /// must check Family rather than null.
        /// </summary>
        private ResolvedFont FindFont(string name)
        {
            ResolvedFont result = null;
            int separatorIndex = -1;
            do
            {
                result = FontResolver.Resolve(name);
                if (result.Family != null)
                {
                    return result;
                }
                separatorIndex = name.LastIndexOf(ObfuscatedStrings.Get(489268), StringComparison.Ordinal);
                // A separator at index 0 or no separator ends the loop, so the loop never tries an
                // empty name.
                if (separatorIndex > 0)
                {
                    name = name.Substring(0, separatorIndex);
                }
            }
            while (separatorIndex > 0);
            return result;
        }

        private void RefreshFontResolver()
        {
            FontResolver.Refresh();
        }

        /// <summary>
        /// Replacing fontsById drops every font resolved so far; the registry is fetched only when
        /// a parser is attached.
        /// </summary>
        private void Initialize(bool refreshResolver)
        {
            fontsById = new Hashtable();
            if (Parser != null)
            {
                registry = Parser.GetFontRegistry();
            }
            Reset();
            if (refreshResolver)
            {
                RefreshFontResolver();
            }
        }

        public override bool BeginDestination()
        {
            return true;
        }

        /// <summary>
        /// Turns the collected fields into a registered and resolved font. It needs both a trimmed
        /// name and an id; if either is missing it returns before Reset, so the partial fields
        /// carry over into the next entry.
        /// </summary>
        private void CommitFont()
        {
            string name = null;
            ResolvedFont font = null;
            fontName = fontName.Trim();
            if (fontName.Length == 0)
            {
                return;
            }
            if (fontId.Length == 0)
            {
                return;
            }
            // Cuts the name at the first occurrence of the terminator string and keeps only the
            // text before it.
            if (fontName.Length > 0 && fontName.IndexOf(ObfuscatedStrings.Get(489274), StringComparison.Ordinal) >= 0)
            {
                fontName = fontName.Substring(0, fontName.IndexOf(ObfuscatedStrings.Get(489274), StringComparison.Ordinal));
            }
            if (Parser.ShouldRegisterFonts())
            {
                // The charset is parsed as an integer, with a fixed default text used when none
                // was given; the alternate name is registered only if registering the main name
                // fails.
                if (!registry.TryRegister(fontId, fontName, int.Parse(charset == string.Empty ? ObfuscatedStrings.Get(489272) : charset)) && altName.Length > 0)
                {
                    registry.TryRegister(fontId, altName, int.Parse(charset == string.Empty ? ObfuscatedStrings.Get(489272) : charset));
                }
            }
            // Resolution order: the full name and its prefixes, then the alternate name and its
            // prefixes, then the fixed fallback chain below.
            if (Parser.ShouldResolveFonts())
            {
                name = fontName;
                font = FindFont(name);
                if (font.Family == null && altName.Length > 0)
                {
                    font = FindFont(altName);
                }
                // Each fallback checks whether the font's name appears inside the candidate text
                // (case-insensitive), not the reverse. The first match is resolved, and a name
                // that matches nothing gets the same family as the second candidate.
                if (font.Family == null)
                {
                    if (ObfuscatedStrings.Get(489278).IndexOf(name, StringComparison.OrdinalIgnoreCase) > -1)
                    {
                        font = FontResolver.Resolve(ObfuscatedStrings.Get(489278));
                    }
                    else if (ObfuscatedStrings.Get(489222).IndexOf(name, StringComparison.OrdinalIgnoreCase) > -1)
                    {
                        font = FontResolver.Resolve(ObfuscatedStrings.Get(489222));
                    }
                    else if (ObfuscatedStrings.Get(489228).IndexOf(name, StringComparison.OrdinalIgnoreCase) > -1)
                    {
                        font = FontResolver.Resolve(ObfuscatedStrings.Get(489228));
                    }
                    else if (ObfuscatedStrings.Get(489238).IndexOf(name, StringComparison.OrdinalIgnoreCase) > -1)
                    {
                        font = FontResolver.Resolve(ObfuscatedStrings.Get(489238));
                    }
                    else if (ObfuscatedStrings.Get(489247).IndexOf(name, StringComparison.OrdinalIgnoreCase) > -1)
                    {
                        font = FontResolver.Resolve(ObfuscatedStrings.Get(489247));
                    }
                    else
                    {
                        font = FontResolver.Resolve(ObfuscatedStrings.Get(489222));
                    }
                }
                // A repeated id overwrites the earlier font stored under that id.
                fontsById[fontId] = font;
            }
            Reset();
        }

        /// <summary>
        /// Returns null for an id that was never committed, because the Hashtable indexer yields
        /// null for a missing key.
        /// </summary>
        public ResolvedFont GetFont(string id)
        {
            return (ResolvedFont)fontsById[id];
        }

        public override bool AppendCharacter(int character)
        {
            // Characters go to the field chosen by state; in the embedded, skipped and ignored
            // states they are discarded.
            switch (state)
            {
                case StateFontName:
                    fontName += ((char)character).ToString();
                    break;
                case StateAltName:
                    altName += ((char)character).ToString();
                    break;
                case StateExtra:
                    extraText += ((char)character).ToString();
                    break;
            }
            return true;
        }

        /// <summary>
        /// A font is committed only when no keyword has moved the state away from the font name.
        /// The state is then set back to StateFontName, so the next group starts by reading a name
        /// again.
        /// </summary>
        public override bool EndDestination()
        {
            if (state == StateFontName)
            {
                CommitFont();
            }
            state = StateFontName;
            return true;
        }

        /// <summary>
        /// Each check is a separate if, so every keyword is compared with all names, and result is
        /// true on every path. Several family keywords share one family value, font-kind and option
        /// keywords store their own name, and the state keywords redirect the characters that
        /// follow.
        /// </summary>
        public override bool HandleKeyword(RtfKeyword keyword)
        {
            bool result = true;
            if (keyword.Name.Equals(ObfuscatedStrings.Get(489194)))
            {
                string id = keyword.Parameter;
                SetFontId(id);
                result = true;
            }
            if (keyword.Name.Equals(ObfuscatedStrings.Get(489192)))
            {
                SetCharset(keyword.Parameter);
                result = true;
            }
            if (keyword.Name.Equals(ObfuscatedStrings.Get(489207)))
            {
                SetFamily(ObfuscatedStrings.Get(489210));
                result = true;
            }
            if (keyword.Name.Equals(ObfuscatedStrings.Get(489212)))
            {
                SetFamily(ObfuscatedStrings.Get(489210));
                result = true;
            }
            if (keyword.Name.Equals(ObfuscatedStrings.Get(489157)))
            {
                SetFamily(ObfuscatedStrings.Get(489166));
                result = true;
            }
            if (keyword.Name.Equals(ObfuscatedStrings.Get(489168)))
            {
                SetFamily(ObfuscatedStrings.Get(489176));
                result = true;
            }
            if (keyword.Name.Equals(ObfuscatedStrings.Get(489121)))
            {
                SetFamily(ObfuscatedStrings.Get(489129));
                result = true;
            }
            if (keyword.Name.Equals(ObfuscatedStrings.Get(489138)))
            {
                SetFamily(ObfuscatedStrings.Get(489147));
                result = true;
            }
            if (keyword.Name.Equals(ObfuscatedStrings.Get(489149)))
            {
                SetFamily(ObfuscatedStrings.Get(489095));
                result = true;
            }
            if (keyword.Name.Equals(ObfuscatedStrings.Get(489098)))
            {
                SetFamily(ObfuscatedStrings.Get(489100));
                result = true;
            }
            if (keyword.Name.Equals(ObfuscatedStrings.Get(489111)))
            {
                SetPitch(keyword.Parameter);
                result = true;
            }
            if (keyword.Name.Equals(ObfuscatedStrings.Get(489114)))
            {
                SetCodePage(keyword.Parameter);
                result = true;
            }
            if (keyword.Name.Equals(ObfuscatedStrings.Get(489116)))
            {
                SetFontKind(ObfuscatedStrings.Get(489116));
                result = true;
            }
            if (keyword.Name.Equals(ObfuscatedStrings.Get(489067)))
            {
                SetFontKind(ObfuscatedStrings.Get(489067));
                result = true;
            }
            if (keyword.Name.Equals(ObfuscatedStrings.Get(489074)))
            {
                SetFontKind(ObfuscatedStrings.Get(489074));
                result = true;
            }
            if (keyword.Name.Equals(ObfuscatedStrings.Get(489081)))
            {
                SetFontKind(ObfuscatedStrings.Get(489081));
                result = true;
            }
            if (keyword.Name.Equals(ObfuscatedStrings.Get(489024)))
            {
                SetFontKind(ObfuscatedStrings.Get(489024));
                result = true;
            }
            if (keyword.Name.Equals(ObfuscatedStrings.Get(489039)))
            {
                SetFontKind(ObfuscatedStrings.Get(489039));
                result = true;
            }
            if (keyword.Name.Equals(ObfuscatedStrings.Get(489046)))
            {
                SetFontKind(ObfuscatedStrings.Get(489046));
                result = true;
            }
            if (keyword.Name.Equals(ObfuscatedStrings.Get(489053)))
            {
                SetFontKind(ObfuscatedStrings.Get(489053));
                result = true;
            }
            if (keyword.Name.Equals(ObfuscatedStrings.Get(488996)))
            {
                state = StateExtra;
                result = true;
            }
            if (keyword.Name.Equals(ObfuscatedStrings.Get(489005)))
            {
                state = StateEmbedded;
                result = true;
            }
            if (keyword.Name.Equals(ObfuscatedStrings.Get(489015)))
            {
                state = StateAltName;
                result = true;
            }
            if (keyword.Name.Equals(ObfuscatedStrings.Get(489018)))
            {
                state = StateSkipped;
                result = true;
            }
            if (keyword.Name.Equals(ObfuscatedStrings.Get(488962)))
            {
                SetOption(ObfuscatedStrings.Get(488962));
                result = true;
            }
            if (keyword.Name.Equals(ObfuscatedStrings.Get(488964)))
            {
                SetOption(ObfuscatedStrings.Get(488964));
                result = true;
            }
            // This name is also checked above, so when it matches, this later assignment is the
            // one that remains.
            if (keyword.Name.Equals(ObfuscatedStrings.Get(489018)))
            {
                state = StateIgnored;
                result = true;
            }
            if (keyword.Name.Equals(ObfuscatedStrings.Get(488977)))
            {
                SetTag(keyword.Parameter);
                result = true;
            }
            // Records every keyword, matched or not, in the base class's LastKeyword.
            LastKeyword = keyword;
            return result;
        }

        public override bool BeginGroup()
        {
            return true;
        }

        public override bool EndGroup()
        {
            return true;
        }

        /// <summary>
        /// int.Parse throws FormatException on a parameter that is not a plain integer; SetPitch
        /// behaves the same way.
        /// </summary>
        public void SetCodePage(string value)
        {
            codePage = int.Parse(value);
        }

        /// <summary>
        /// An empty parameter is replaced by a fixed default, so CommitFont never parses an empty
        /// charset set through this method.
        /// </summary>
        public void SetCharset(string value)
        {
            if (value.Length == 0)
            {
                value = ObfuscatedStrings.Get(488981);
            }
            charset = value;
        }

        public void SetTag(string value)
        {
            tag = value;
        }

        public void SetAltName(string value)
        {
            altName = value;
        }

        public void SetFamily(string value)
        {
            family = value;
        }

        public void SetFontName(string value)
        {
            fontName = value;
        }

        public void SetFontId(string value)
        {
            fontId = value;
        }

        /// <summary>
        /// Re-attaching the same parser keeps the fonts gathered so far. A different parser re-runs
        /// Initialize, which clears fontsById, fetches that parser's registry and refreshes
        /// FontResolver.
        /// </summary>
        public override void SetParser(RtfParser parser)
        {
            if (Parser != null && Parser.Equals(parser))
            {
                return;
            }
            Parser = parser;
            Initialize(true);
        }

        public void SetPitch(string value)
        {
            pitch = int.Parse(value);
        }

        public void SetFontKind(string value)
        {
            fontKind = value;
        }

        /// <summary>
        /// Clears only the per-entry fields; fontsById and registry are left untouched, so
        /// committed fonts survive.
        /// </summary>
        public override void Reset()
        {
            fontKind = string.Empty;
            charset = string.Empty;
            tag = string.Empty;
            extraText = string.Empty;
            family = string.Empty;
            pitch = 0;
            fontId = string.Empty;
            option = string.Empty;
            altName = string.Empty;
            state = StateFontName;
            fontName = string.Empty;
            codePage = 0;
        }

        public void SetOption(string value)
        {
            option = value;
        }

        /// <summary>
        /// Holds the same text as a default charset value.
        /// </summary>
        private const string DefaultCharsetText = "0";

        /// <summary>
        /// The state values pick where AppendCharacter sends text; StateFontName is 0, so a fresh
        /// instance starts by reading the font name.
        /// </summary>
        private const int StateAltName = 1;

        private const int StateSkipped = 4;

        private const int StateIgnored = 5;

        private const int StateEmbedded = 2;

        private const int StateFontName = 0;

        private const int StateExtra = 3;

        private int codePage;

        /// <summary>
        /// Maps a font id string to the ResolvedFont committed for it.
        /// </summary>
        private Hashtable fontsById;

        private string charset = string.Empty;

        private string tag = string.Empty;

        private string altName = string.Empty;

        private string family = string.Empty;

        private string fontName = string.Empty;

        private string fontId = string.Empty;

        private string extraText = string.Empty;

        private string fontKind = string.Empty;

        private string option = string.Empty;

        private int pitch;

        private RtfFontRegistry registry;

        private int state;
    }

    /// <summary>
    /// Gathers the text of one property group and attaches it when the group ends; propertyName
    /// decides where the text goes.
    /// </summary>
    internal sealed class RtfTextPropertyDestination : RtfDestination
    {
        public RtfTextPropertyDestination() : base(null)
        {
        }

        /// <summary>
        /// propertyName starts as the keyword that opened the group, but HandleKeyword can replace
        /// it later.
        /// </summary>
        public RtfTextPropertyDestination(RtfParser parser, string keywordName) : base(parser)
        {
            Reset();
            propertyName = keywordName;
        }

        public override bool BeginDestination()
        {
            return true;
        }

        public override bool AppendCharacter(int character)
        {
            text += ((char)character).ToString();
            return true;
        }

        /// <summary>
        /// Empty text does nothing. Otherwise the text is set on the current element if there is
        /// one, or added to the current container as a property node. Text matching none of the
        /// three property names is dropped, and so is text when neither target exists, but the
        /// buffer is still cleared in both cases.
        /// </summary>
        public override bool EndDestination()
        {
            if (text.Length > 0)
            {
                RtfTextElement element = Parser.GetCurrentElement();
                if (element != null)
                {
                    // Each of the three property names maps to its own setter on the element.
                    if (propertyName.Equals(ObfuscatedStrings.Get(488987)))
                    {
                        element.SetPrimaryText(text);
                    }
                    if (propertyName.Equals(ObfuscatedStrings.Get(488988)))
                    {
                        element.SetSecondaryText(text);
                    }
                    if (propertyName.Equals(ObfuscatedStrings.Get(488934)))
                    {
                        element.SetTertiaryText(text);
                    }
                }
                else
                {
                    RtfContainer container = Parser.GetCurrentContainer();
                    if (container != null)
                    {
                        // All three names add the same kind of node, carrying the property name
                        // and the collected text.
                        if (propertyName.Equals(ObfuscatedStrings.Get(488987)))
                        {
                            RtfProperty property = new RtfProperty(propertyName, text);
                            RtfPropertyNode node = new RtfPropertyNode(container, property);
                            container.Children().Add(node);
                        }
                        if (propertyName.Equals(ObfuscatedStrings.Get(488988)))
                        {
                            RtfProperty property = new RtfProperty(propertyName, text);
                            RtfPropertyNode node = new RtfPropertyNode(container, property);
                            container.Children().Add(node);
                        }
                        if (propertyName.Equals(ObfuscatedStrings.Get(488934)))
                        {
                            RtfProperty property = new RtfProperty(propertyName, text);
                            RtfPropertyNode node = new RtfPropertyNode(container, property);
                            container.Children().Add(node);
                        }
                    }
                }
                Reset();
            }
            return true;
        }

        /// <summary>
        /// Every keyword inside the group overwrites propertyName, so the last keyword seen before
        /// EndDestination decides the target.
        /// </summary>
        public override bool HandleKeyword(RtfKeyword keyword)
        {
            propertyName = keyword.Name;
            return true;
        }

        public override bool BeginGroup()
        {
            return true;
        }

        public override bool EndGroup()
        {
            return true;
        }

        public void SetPropertyName(string name)
        {
            propertyName = name;
        }

        /// <summary>
        /// Unlike the font table, this always attaches the parser and clears any collected text,
        /// even if the parser is unchanged.
        /// </summary>
        public override void SetParser(RtfParser parser)
        {
            Parser = parser;
            Reset();
        }

        /// <summary>
        /// Clears only the collected text; propertyName is kept for the next group.
        /// </summary>
        public override void Reset()
        {
            text = string.Empty;
        }

        private string propertyName = string.Empty;

        private string text = string.Empty;
    }
}
