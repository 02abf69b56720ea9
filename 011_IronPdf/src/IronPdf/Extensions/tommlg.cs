/*
 * Builds a table of resolved matches from a stream of callbacks. xaefxv sees each element and, by
 * comparing its svropw text, sets the key, index, alternate name and other fields or switches the
 * parse state. xaefxt appends characters to whichever text buffer the state selects, and xaefxu
 * commits the collected entry. A commit can register key, name and index with the owner's
 * registry, and can resolve a tommhd through tommhe.pqdimt, shortening the name and trying fixed
 * fallback names until something matches. Per-entry fields are cleared by xaefxy after each
 * commit, while entries and registry are rebuilt only by Initialize when the owner changes.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class tommlg : tommld
    {
        private const string ZeroText = "0";
        /// <summary>
        /// Parse states held in the state field: xaefxt appends characters only in StateName,
        /// StateAlternateName and StateText, and xaefxu commits only when the state is StateName
        /// (0).
        /// </summary>
        private const int StateAlternateName = 1;
        private const int StateOther = 4;
        private const int StateIgnored = 5;
        private const int StateReserved = 2;
        private const int StateName = 0;
        private const int StateText = 3;
        private int firstNumber;
        /// <summary>
        /// Maps each committed key to its resolved tommhd, and sqawxp reads it back; Initialize
        /// replaces the whole table.
        /// </summary>
        private System.Collections.Hashtable entries;
        private int secondNumber;
        /// <summary>
        /// Index text for the current entry; CommitEntry passes it through int.Parse, so it must be
        /// empty or numeric.
        /// </summary>
        private string indexText = string.Empty;
        private string valueText = string.Empty;
        private string alternateName = string.Empty;
        private string category = string.Empty;
        /// <summary>
        /// Characters collected while in StateName; CommitEntry trims and possibly cuts this before
        /// using it as the lookup name.
        /// </summary>
        private string name = string.Empty;
        /// <summary>
        /// Key taken from an element's svroqc; an entry with an empty key is dropped at commit.
        /// </summary>
        private string key = string.Empty;
        private string text = string.Empty;
        private string kind = string.Empty;
        private string variant = string.Empty;
        /// <summary>
        /// Taken from the owner's dvmoqu in Initialize; stays unset when there is no owner.
        /// </summary>
        private tommkt registry;
        /// <summary>
        /// Selects which buffer xaefxt appends to and whether xaefxu commits.
        /// </summary>
        private int state;

        /// <summary>
        /// Passes a null owner to the base and does not call Initialize, so nothing here creates
        /// the entries table.
        /// </summary>
        public tommlg() : base((tommku)null) { }

        /// <summary>
        /// Initialize builds a fresh entries table, fetches the registry from the owner when one
        /// exists, and clears per-entry state.
        /// </summary>
        public tommlg(tommku owner) : base(owner)
        {
            indexText = string.Empty;
            valueText = string.Empty;
            alternateName = string.Empty;
            category = string.Empty;
            name = string.Empty;
            key = string.Empty;
            text = string.Empty;
            kind = string.Empty;
            variant = string.Empty;
            Initialize(tomokh.bfpxhg(1) != 0);
        }

        /// <summary>
        /// Tries the full name first and then shorter and shorter prefixes, each one cut at the
        /// last separator match, until a lookup yields a non-null mvpqqs. If no prefix matches, it
        /// returns the result of the last, shortest lookup, which still has a null mvpqqs.
        /// </summary>
        private tommhd FindByName(string fontName)
        {
            tommhd match = null;
            int separatorIndex = -1;
            do
            {
                match = tommhe.pqdimt(fontName);
                if (match.mvpqqs != null)
                {
                    return match;
                }
                // LastIndexOf returns -1 when the separator is absent, which ends the loop after
                // this attempt.
                separatorIndex = fontName.LastIndexOf(tomokk.bfpxhq("æ¤ãèèæ¦æååç", 62992), StringComparison.CurrentCultureIgnoreCase);
                // The cut happens only when the separator sits after the first character, so each
                // round strictly shortens the name and the loop ends.
                if (separatorIndex > tomokh.bfpxhg(0))
                {
                    fontName = fontName.Substring(tomokh.bfpxhg(0), separatorIndex);
                }
            }
            while (separatorIndex > tomokh.bfpxhg(0));
            return match;
        }

        /// <summary>
        /// Called from Initialize only when its flag asks for it, so tommhe's state is reset
        /// together with a new entries table.
        /// </summary>
        private void ResetCache()
        {
            tommhe.pqdinl();
            return;
        }

        /// <summary>
        /// The entries table is replaced on every call, so matches resolved under a previous owner
        /// are discarded.
        /// </summary>
        private void Initialize(bool resetCache)
        {
            entries = new System.Collections.Hashtable();
            if (jkxbfk != null)
            {
                registry = jkxbfk.dvmoqu();
            }
            // Clears the per-entry fields and returns the state to StateName before any characters
            // arrive.
            xaefxy();
            if (resetCache)
            {
                ResetCache();
            }
        }

        /// <summary>
        /// Runs from xaefxu when the state is StateName. It registers and resolves the collected
        /// entry, stores the match under key, and then clears the per-entry fields.
        /// </summary>
        private void CommitEntry()
        {
            name = name.Trim();
            // A blank name or an empty key drops the entry, and no registry call or table write
            // takes place.
            if (name.Length == 0)
            {
                return;
            }
            if (key.Length == 0)
            {
                return;
            }
            // Text from the marker onward is cut off so that only the part before it is looked up.
            if (name.Length > tomokh.bfpxhg(0) && name.IndexOf(tomokk.bfpxhq("ãæâ°éàèæãæ", 61401), StringComparison.CurrentCultureIgnoreCase) >= tomokh.bfpxhg(0))
            {
                name = name.Substring(tomokh.bfpxhg(0), name.IndexOf(tomokk.bfpxhq("â ¤¢°ìæç", 61401), StringComparison.CurrentCultureIgnoreCase));
            }
            // Registration runs only when the owner's dvmorj is true. The alternate name is tried
            // only when registering the primary name returns false and an alternate exists.
            if (jkxbfk.dvmorj())
            {
                // An empty indexText is replaced by a fixed literal before parsing; non-numeric
                // text throws FormatException here.
                if (!registry.vbnhrq(key, name, int.Parse(indexText == string.Empty ? tomokk.bfpxhq("æ", 59672) : indexText)) && alternateName.Length > tomokh.bfpxhg(0))
                {
                    registry.vbnhrq(key, alternateName, int.Parse(indexText == string.Empty ? tomokk.bfpxhq("æ", 59672) : indexText));
                }
            }
            // Resolution runs only when the owner's dvmori is true, so with it false no entry is
            // written to the table.
            if (jkxbfk.dvmori())
            {
                string lookupName = name;
                tommhd match = FindByName(lookupName);
                // The alternate name is tried, with the same prefix shortening, only after the
                // primary name fails.
                if (match.mvpqqs == null && alternateName.Length > tomokh.bfpxhg(0))
                {
                    match = FindByName(alternateName);
                }
                // Fallback order matters: each fixed name is tested in turn for containing the
                // lookup name as a substring, and the first fixed name that contains it is looked
                // up.
                if (match.mvpqqs == null)
                {
                    if (tomokk.bfpxhq("æçÝãæç¬¢àââÐâ¦æ¯æ¦æååç", 59530).IndexOf(lookupName, StringComparison.InvariantCulture) > -1)
                    {
                        match = tommhe.pqdimt(tomokk.bfpxhq("æçÝãæç¬¢àââÐâ¦æ¯æ¦æååç", 59530));
                    }
                    else if (tomokk.bfpxhq("ÐæèæìÐ ç¢ç¦è ", 60631).IndexOf(lookupName, StringComparison.InvariantCulture) > -1)
                    {
                        match = tommhe.pqdimt(tomokk.bfpxhq("ÐæèæìÐ ç¢ç¦è ", 60631));
                    }
                    else if (tomokk.bfpxhq("æÐç£â¤ãââæÎãæø¤ãæÎã¬Þ", 58009).IndexOf(lookupName, StringComparison.InvariantCulture) > -1)
                    {
                        match = tommhe.pqdimt(tomokk.bfpxhq("æÐç£â¤ãââæÎãæø¤ãæÎã¬Þ", 58009));
                    }
                    else if (tomokk.bfpxhq("æÐãæÐ¯âÐ â¥çæã", 62220).IndexOf(lookupName, StringComparison.InvariantCulture) > -1)
                    {
                        match = tommhe.pqdimt(tomokk.bfpxhq("æÐãæÐ¯âÐ â¥çæã", 62220));
                    }
                    else if (tomokk.bfpxhq("Â¦æ£çç¬¢àââÐãæâ¥â¥ç°æÐÂ£æã¬°çæ¤Þ", 59712).IndexOf(lookupName, StringComparison.InvariantCulture) > -1)
                    {
                        match = tommhe.pqdimt(tomokk.bfpxhq("Â¦æ£çç¬¢àââÐãæâ¥â¥ç°æÐÂ£æã¬°çæ¤Þ", 59712));
                    }
                    else
                    {
                        // When no fixed name contains the lookup name, the same literal as the
                        // second branch is used as a default.
                        match = tommhe.pqdimt(tomokk.bfpxhq("ÐæèæìÐ ç¢ç¦è ", 60631));
                    }
                }
                // Hashtable indexer assignment overwrites, so a repeated key keeps the match from
                // its latest commit.
                entries[key] = match;
            }
            // Resets the per-entry fields, including state, so the next entry starts empty.
            xaefxy();
        }

        public override bool xaefxr() {
            return tomokh.bfpxhg(1) != 0;
        }

        /// <summary>
        /// Hashtable returns null for a missing key, so a key that was never committed yields null
        /// instead of throwing.
        /// </summary>
        public tommhd sqawxp(string entryKey) {
            return (tommhd)entries[entryKey];
        }

        /// <summary>
        /// Characters that arrive in any state other than the three text states are dropped. The
        /// int is cast to char, which keeps only its low 16 bits.
        /// </summary>
        public override bool xaefxt(int character)
        {
            switch (state)
            {
                case StateName:
                    name = name + ((char)character).ToString();
                    break;
                case StateAlternateName:
                    alternateName = alternateName + ((char)character).ToString();
                    break;
                case StateText:
                    text = text + ((char)character).ToString();
                    break;
            }
            return tomokh.bfpxhg(1) != 0;
        }

        /// <summary>
        /// Commits only from StateName; in every case the state is then set from bfpxhg(0) for the
        /// next entry.
        /// </summary>
        public override bool xaefxu()
        {
            if (state == 0)
            {
                CommitEntry();
            }
            state = tomokh.bfpxhg(0);
            return tomokh.bfpxhg(1) != 0;
        }

        /// <summary>
        /// Each test is a separate if and not an else-if, so an svropw matching several literals
        /// triggers every matching action, in order. The element is stored in jkxbfi whether or not
        /// anything matched.
        /// </summary>
        public override bool xaefxv(tommlo element)
        {
            bool result = tomokh.bfpxhg(1) != 0;
            if (element.svropw.Equals(tomokk.bfpxhq("çØèâæèæãæ«", 60650)))
            {
                // This element's svroqc becomes the entry key that CommitEntry later requires.
                sqawxw(element.svroqc);
                result = tomokh.bfpxhg(1) != 0;
            }
            if (element.svropw.Equals(tomokk.bfpxhq("çç »ç£è£èãæÐæèæâ¦æ", 60621)))
            {
                // Goes through sqawxr, so an empty index value is replaced by a fixed literal
                // before it is stored.
                sqawxr(element.svroqc);
                result = tomokh.bfpxhg(1) != 0;
            }
            if (element.svropw.Equals(tomokk.bfpxhq("æìãæÐâ¦ç¢Ð ç¥ãæÐæèæâ¦æ", 63646)))
            {
                sqawxu(tomokk.bfpxhq("æìãæÐâ¦ç¢Ð ç¥ãæÐæèæâ¦æ", 61651));
                result = tomokh.bfpxhg(1) != 0;
            }
            if (element.svropw.Equals(tomokk.bfpxhq("Ð §æîæìç¢ç¦è ", 58865)))
            {
                sqawxu(tomokk.bfpxhq("æìãæÐâ¦ç¢Ð ç¥ãæÐæèæâ¦æ", 61651));
                result = tomokh.bfpxhg(1) != 0;
            }
            if (element.svropw.Equals(tomokk.bfpxhq("ç¤æîæÎæèæØ ç¥ãæÐæèæâ¦æ", 61187)))
            {
                sqawxu(tomokk.bfpxhq("ÐæîæÎæèæØ Ð£ãæãç¦æ", 59198));
                result = tomokh.bfpxhg(1) != 0;
            }
            if (element.svropw.Equals(tomokk.bfpxhq("æ ¡æÐæèæâ¦æ", 57464)))
            {
                sqawxu(tomokk.bfpxhq("ãæÐç£ Ðãæçâ¤æÎã", 61315));
                result = tomokh.bfpxhg(1) != 0;
            }
            if (element.svropw.Equals(tomokk.bfpxhq("çªâ¦ç£è£è ã¨¡æØæâ£â¤æã", 59981)))
            {
                sqawxu(tomokk.bfpxhq("æîæØãââÐ ç¥ãæâ¥çæâ£çæ¤©æîæÎæèæØ", 63328));
                result = tomokh.bfpxhg(1) != 0;
            }
            if (element.svropw.Equals(tomokk.bfpxhq("çÝæÐâ°æèæç¬¡æÐæèæâ¦æ", 60742)))
            {
                sqawxu(tomokk.bfpxhq("ç¦æã¨ãæâ¥â¥ç¡Ð ç¥ãæÝæÐâ°æèæç¬¡æÐ", 62809));
                result = tomokh.bfpxhg(1) != 0;
            }
            if (element.svropw.Equals(tomokk.bfpxhq("çÝæÐâ°æè Ð ç ãç æâ¦ç¢è ", 60995)))
            {
                sqawxu(tomokk.bfpxhq("æîãæã ç¥ãæÝæÐâ°æè Ð ç ãç æâ¦ç¢è ", 61423));
                result = tomokh.bfpxhg(1) != 0;
            }
            if (element.svropw.Equals(tomokk.bfpxhq("Ð£â¦èÐ¥æ¦æç¬¡æÐæèæâ¦æ", 59216)))
            {
                sqawxu(tomokk.bfpxhq("æèæ¦ ç¥ãæÝæÐâ°æèæç¬¡æÐ", 61222));
                result = tomokh.bfpxhg(1) != 0;
            }
            if (element.svropw.Equals(tomokk.bfpxhq("ç¦æ£èç¬¡æÐæèæâ¦æ", 59746)))
            {
                sqawxx(element.svroqc);
                result = tomokh.bfpxhg(1) != 0;
            }
            if (element.svropw.Equals(tomokk.bfpxhq("ãæÐãæÐ¯âÐ æ¥β æ ¾æ£Ð ç§ç¡æãæâ¥â¥ç¡æãæÐæè", 63108)))
            {
                sqawxq(element.svroqc);
                result = tomokh.bfpxhg(1) != 0;
            }
            if (element.svropw.Equals(tomokk.bfpxhq("æ«æï£ãæã¢æ¦è ° ë Ð£æã", 59846)))
            {
                sqawxy(tomokk.bfpxhq("æèçØæï£ãæã¢æ¦è °", 59846));
                result = tomokh.bfpxhg(1) != 0;
            }
            if (element.svropw.Equals(tomokk.bfpxhq("ç¦æ£èç¥§æï£ãæã¢æ¦è °", 61706)))
            {
                sqawxy(tomokk.bfpxhq("ç£æèç¥§æï£ãæã¢æ¦è °", 61706));
                result = tomokh.bfpxhg(1) != 0;
            }
            if (element.svropw.Equals(tomokk.bfpxhq("çàç¢ç¶â¤è£æï£ãæã¢æ¦è °", 58578)))
            {
                sqawxy(tomokk.bfpxhq("çàç¢ç¶â¤è£ç¥§æï£ãæã¢æ¦è °", 58578));
                result = tomokh.bfpxhg(1) != 0;
            }
            if (element.svropw.Equals(tomokk.bfpxhq("¢ç¨æç¬¡æÐæõæÐãæÐ¯âÐ ô", 58796)))
            {
                sqawxy(tomokk.bfpxhq("¢ç¨æç¬¡æÐæõæÐãæÐ¯âÐ ô", 58796));
                result = tomokh.bfpxhg(1) != 0;
            }
            if (element.svropw.Equals(tomokk.bfpxhq("çÝæëæÐãæÐæèæâ¦æ", 59212)))
            {
                sqawxy(tomokk.bfpxhq("çÝæëæÐãæÐæèæâ¦æ", 59212));
                result = tomokh.bfpxhg(1) != 0;
            }
            if (element.svropw.Equals(tomokk.bfpxhq("¢ç¨æç¬¡æÐæÐã ç¨æçÐæ¦æÐã", 63716)))
            {
                sqawxy(tomokk.bfpxhq("¢ç¨æç¬¡æÐæÐã ç¨æçÐæ¦æÐã", 63716));
                result = tomokh.bfpxhg(1) != 0;
            }
            if (element.svropw.Equals(tomokk.bfpxhq("çãæëæçÐãæ¦æ ãâ¤ÐãæÐæèæâ¦æ", 62814)))
            {
                sqawxy(tomokk.bfpxhq("çãæëæçÐãæ¦æ ãâ¤ÐãæÐæèæâ¦æ", 62814));
                result = tomokh.bfpxhg(1) != 0;
            }
            if (element.svropw.Equals(tomokk.bfpxhq("¤ç¥ãæÝæÐâ°æâ Ðãæ¯ãç¥æÐâ ì", 59399)))
            {
                sqawxy(tomokk.bfpxhq("¤ç¥ãæÝæÐâ°æâ Ðãæ¯ãç¥æÐâ ì", 59399));
                result = tomokh.bfpxhg(1) != 0;
            }
            // These branches change only the state, steering later xaefxt characters into a buffer
            // or letting them drop.
            if (element.svropw.Equals(tomokk.bfpxhq("ãæÐğçÐ §ãæãæ¤ ë ø Ð£æã", 57946)))
            {
                state = tomokh.bfpxhg(7);
                result = tomokh.bfpxhg(1) != 0;
            }
            if (element.svropw.Equals(tomokk.bfpxhq("ãâ¥çç¤æãæîæãæ¯ã«æÐæèæâ¦æ", 57526)))
            {
                state = tomokh.bfpxhg(6);
                result = tomokh.bfpxhg(1) != 0;
            }
            if (element.svropw.Equals(tomokk.bfpxhq("ãæÝæÎæè", 63204)))
            {
                state = tomokh.bfpxhg(1);
                result = tomokh.bfpxhg(1) != 0;
            }
            if (element.svropw.Equals(tomokk.bfpxhq("ãæ¨è êãæÐæèæ£î ", 62026)))
            {
                state = tomokh.bfpxhg(2);
                result = tomokh.bfpxhg(1) != 0;
            }
            if (element.svropw.Equals(tomokk.bfpxhq("ãæã¥âÐ ¦æÐæç¢Ð -", 57367)))
            {
                sqawxz(tomokk.bfpxhq("ãæã¥âÐ ¦æÐæç¢Ð -", 57367));
                result = tomokh.bfpxhg(1) != 0;
            }
            if (element.svropw.Equals(tomokk.bfpxhq("ãæã¥âÐ ¦æÐæç¢Ð Ð¯ãæÐâ¥çã©ç¡", 60180)))
            {
                sqawxz(tomokk.bfpxhq("ãæã¥âÐ ¦æÐæç¢Ð Ð¯ãæÐâ¥çã©ç¡", 60180));
                result = tomokh.bfpxhg(1) != 0;
            }
            if (element.svropw.Equals(tomokk.bfpxhq("ãæÝæÎæè", 62026)))
            {
                state = tomokh.bfpxhg(29);
                result = tomokh.bfpxhg(1) != 0;
            }
            if (element.svropw.Equals(tomokk.bfpxhq("ç¦æâ¥â¥â¥Ðæââ¥ã", 59428)))
            {
                sqawxs(element.svroqc);
                result = tomokh.bfpxhg(1) != 0;
            }
            // Stored after all the tests, so jkxbfi always holds the last element seen.
            jkxbfi = element;
            return result;
        }

        public override bool xaefxw() {
            return tomokh.bfpxhg(1) != 0;
        }

        public override bool xaefxx() {
            return tomokh.bfpxhg(1) != 0;
        }

        public void sqawxq(string value)
        {
            // int.Parse throws FormatException for non-numeric text, OverflowException for values
            // beyond int range and ArgumentNullException for null.
            firstNumber = int.Parse(value);
        }

        /// <summary>
        /// An empty value is replaced by a fixed literal, so indexText is empty only before this
        /// setter runs.
        /// </summary>
        public void sqawxr(string value) {
            if (value.Length == 0) {
                value = tomokk.bfpxhq("ãðææ¦è", 57734);
            }
            indexText = value;
        }

        public void sqawxs(string value)
        {
            valueText = value;
            return;
        }

        public void sqawxt(string value)
        {
            alternateName = value;
            return;
        }

        public void sqawxu(string value)
        {
            category = value;
            return;
        }

        public void sqawxv(string value)
        {
            name = value;
            return;
        }

        public void sqawxw(string value)
        {
            key = value;
            return;
        }

        /// <summary>
        /// Reinitializes only when the owner actually changes by Equals, which drops all committed
        /// entries and refetches the registry. Passing null when there is no owner still reaches
        /// Initialize, because the guard needs a non-null current owner.
        /// </summary>
        public override void uturgf(tommku owner) {
            if (jkxbfk != null && jkxbfk.Equals(owner)) {
                return;
            }
            jkxbfk = owner;
            Initialize(tomokh.bfpxhg(1) != 0);
        }

        public void sqawxx(string value)
        {
            // Parses like sqawxq and throws on the same kinds of bad input.
            secondNumber = int.Parse(value);
        }

        public void sqawxy(string value)
        {
            kind = value;
            return;
        }

        /// <summary>
        /// Clears only the per-entry fields and the state. The entries table and registry are left
        /// intact, so committed matches survive between entries.
        /// </summary>
        public override void xaefxy() {
            text = string.Empty;
            kind = string.Empty;
            variant = string.Empty;
            key = string.Empty;
            secondNumber = tomokh.bfpxhg(0);
            firstNumber = tomokh.bfpxhg(0);
            state = tomokh.bfpxhg(0);
            indexText = string.Empty;
            valueText = string.Empty;
            alternateName = string.Empty;
            category = string.Empty;
            name = string.Empty;
        }

        public void sqawxz(string value)
        {
            variant = value;
            return;
        }
    }
}
