/*
 * Builds a table of font objects from a stream of tags and characters. xifghi handles each tag by
 * storing its kvkenm value in a string or integer field, setting a style or family string, or
 * switching state. xifghg then appends incoming characters to the name, alternate name or extra
 * text that state selects. When xifghh closes a group that was collecting the name, RegisterFont
 * registers the font with fontRegistry and, when the owner allows it, stores a resolved seytss
 * under fontKey in fonts, which qvleuw reads back. Replacing the owner through wdupwu rebuilds
 * fonts and fetches fontRegistry again.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed class seytwv : seytws
    {
        /// <summary>
        /// Reset is not called here, so fonts stays null until wdupwu supplies an owner. Any qvleuw
        /// or RegisterFont call made before then fails on the null table.
        /// </summary>
        public seytwv()
            : base(((seytwj)(null)))
        {
        }

        /// <summary>
        /// Reset runs after the fields are cleared, so the first tag always finds empty buffers, a
        /// new fonts table and, if purtqq is already set, a fetched fontRegistry.
        /// </summary>
        public seytwv(seytwj owner)
            : base(owner)
        {
            fontSize = string.Empty;
            extraValue = string.Empty;
            alternateName = string.Empty;

            styleName = string.Empty;
            fontName = string.Empty;
            fontKey = string.Empty;

            extraText = string.Empty;
            familyType = string.Empty;
            pitchType = string.Empty;

            Reset(seyvvw.vgnykc(1) != 0);
        }

        /// <summary>
        /// Tries the full name, then cuts it at the last separator and tries again, until a lookup
        /// has a non-null bskdub or no separator is left past the start. With separator s, a name
        /// "X s Y s Z" is tried whole, then as "X s Y", then as "X".
        /// </summary>
        private seytss FindFont(string name)
        {
            seytss found = null;
            int index = -1;

            do
            {
                found = seytst.pedhov(name);
                // The result is dereferenced without a null check. A non-null result whose bskdub
                // is null counts as not found.
                if (found.bskdub != null)
                {
                    return found;
                }

                index = name.LastIndexOf(seyvvz.vgnykm(DecoderKey, 58863), ((System.StringComparison)(seyvvw.vgnykc(2))));

                if (index > seyvvw.vgnykc(0))
                {
                    name = name.Substring(seyvvw.vgnykc(0), index);
                }
            }
            while (index > seyvvw.vgnykc(0));

            // If no shortened form resolves, the last unresolved lookup is returned rather than
            // null, so callers must test bskdub.
            return found;
        }

        private void LoadFonts()
        {
            seytst.pedhpn();
        }

        /// <summary>
        /// Every font stored under the previous owner is dropped. fontRegistry is refetched only
        /// when an owner exists, and otherwise keeps its old value.
        /// </summary>
        private void Reset(bool load)
        {
            fonts = new System.Collections.Hashtable();

            if (purtqq != null)
            {
                fontRegistry = purtqq.wukazg();
            }

            xifghl();

            if (load)
            {
                LoadFonts();
            }
        }

        /// <summary>
        /// Runs when a name group closes. It needs both a non-blank name and a key, and it relies
        /// on purtqq and fontRegistry already being set, because neither is checked for null.
        /// </summary>
        private void RegisterFont()
        {
            // Trimming comes first, so a name made only of whitespace is rejected by the empty
            // check below.
            fontName = fontName.Trim();

            if (fontName.Length == 0)
            {
                return;
            }

            if (fontKey.Length == 0)
            {
                return;
            }

            // Keeps only the part of the name before the first marker. A name that begins with the
            // marker is left unchanged, because the index must be greater than the start value for
            // the cut to happen.
            if (fontName.Length > seyvvw.vgnykc(0) && fontName.IndexOf(seyvvz.vgnykm(DecoderKey, 60644), ((System.StringComparison)(seyvvw.vgnykc(2)))) >= seyvvw.vgnykc(0))
            {
                fontName = fontName.Substring(seyvvw.vgnykc(0), fontName.IndexOf(seyvvz.vgnykm(DecoderKey, 60644), ((System.StringComparison)(seyvvw.vgnykc(2)))));
            }

            // kafugr reports failure by returning false. Only then, and only if an alternate name
            // was collected, is registration retried with that name under the same key and size.
            if (!(purtqq.wukazv()))
            {
                // An empty fontSize is replaced by a default string before parsing. A non-numeric
                // size makes int.Parse throw FormatException, and a size outside the Int32 range
                // makes it throw OverflowException.
                if ((!fontRegistry.kafugr(fontKey, fontName, int.Parse(fontSize == string.Empty ? seyvvz.vgnykm(DecoderKey, 58704) : fontSize))) && alternateName.Length > seyvvw.vgnykc(0))
                {
                    fontRegistry.kafugr(fontKey, alternateName, int.Parse(fontSize == string.Empty ? seyvvz.vgnykm(DecoderKey, 58704) : fontSize));
                }
            }

            // Resolution order is the trimmed name with progressive shortening, then the alternate
            // name, then the fixed candidate list below.
            if (purtqq.wukazu())
            {
                string name = fontName;
                seytss font = FindFont(name);

                if (font.bskdub == null && alternateName.Length > seyvvw.vgnykc(0))
                {
                    font = FindFont(alternateName);
                }

                // Each candidate matches when the current name occurs inside the candidate's text
                // under the chosen comparison, so a partial name can select a full candidate. The
                // first match in the order written wins.
                if (font.bskdub == null)
                {
                    if (seyvvz.vgnykm(DecoderKey, 61952).IndexOf(name, ((System.StringComparison)(seyvvw.vgnykc(29)))) > -1)
                    {
                        font = seytst.pedhov(seyvvz.vgnykm(DecoderKey, 61952));
                    }
                    else if (seyvvz.vgnykm(DecoderKey, 59840).IndexOf(name, ((System.StringComparison)(seyvvw.vgnykc(29)))) > -1)
                    {
                        font = seytst.pedhov(seyvvz.vgnykm(DecoderKey, 59840));
                    }
                    else if (seyvvz.vgnykm(DecoderKey, 63069).IndexOf(name, ((System.StringComparison)(seyvvw.vgnykc(29)))) > -1)
                    {
                        font = seytst.pedhov(seyvvz.vgnykm(DecoderKey, 63069));
                    }
                    else if (seyvvz.vgnykm(DecoderKey, 59154).IndexOf(name, ((System.StringComparison)(seyvvw.vgnykc(29)))) > -1)
                    {
                        font = seytst.pedhov(seyvvz.vgnykm(DecoderKey, 59154));
                    }
                    else if (seyvvz.vgnykm(DecoderKey, 59233).IndexOf(name, ((System.StringComparison)(seyvvw.vgnykc(29)))) > -1)
                    {
                        font = seytst.pedhov(seyvvz.vgnykm(DecoderKey, 59233));
                    }
                    else
                    {
                        // When nothing matches, the same candidate as the second test is used, so
                        // the stored entry is never left unresolved by this branch.
                        font = seytst.pedhov(seyvvz.vgnykm(DecoderKey, 59840));
                    }
                }

                // The Hashtable indexer overwrites an earlier font with the same key instead of
                // throwing.
                fonts[fontKey] = font;
            }

            xifghl();
        }

        public override bool xifghf()
        {
            return seyvvw.vgnykc(1) != 0;
        }

        /// <summary>
        /// A missing key yields null. A null key makes Hashtable throw ArgumentNullException.
        /// </summary>
        public seytss qvleuw(string key)
        {
            return ((seytss)(fonts[key]));
        }

        /// <summary>
        /// Characters are kept only for the name, alternate name and extra-text states, and all
        /// other states discard them. state starts at 0, which equals StateName, so text before any
        /// state-changing tag goes into fontName.
        /// </summary>
        public override bool xifghg(int character)
        {
            switch (state)
            {
                case StateName:
                    fontName += ((char)(character)).ToString();
                    break;
                case StateAlternateName:
                    alternateName += ((char)(character)).ToString();
                    break;
                case StateExtraText:
                    extraText += ((char)(character)).ToString();
                    break;
            }

            return seyvvw.vgnykc(1) != 0;
        }

        /// <summary>
        /// Only a group that closes while collecting the name triggers registration. state is then
        /// returned to its start value for the next group.
        /// </summary>
        public override bool xifghh()
        {
            if (state == StateName)
            {
                RegisterFont();
            }

            state = seyvvw.vgnykc(0);
            return seyvvw.vgnykc(1) != 0;
        }

        /// <summary>
        /// The checks are separate if statements rather than an else-if chain, so every comparison
        /// runs for each tag and the last matching assignment to a field wins.
        /// </summary>
        public override bool xifghi(seytxd tag)
        {
            if (tag.kvkeng.Equals(seyvvz.vgnykm(DecoderKey, 63075)))
            {
                qvlevd(tag.kvkenm);
            }

            if (tag.kvkeng.Equals(seyvvz.vgnykm(DecoderKey, 63164)))
            {
                qvleuy(tag.kvkenm);
            }

            // Several tag names map to the same styleName value, so different spellings produce
            // one style.
            if (tag.kvkeng.Equals(seyvvz.vgnykm(DecoderKey, 58297)))
            {
                qvlevb(seyvvz.vgnykm(DecoderKey, 59515));
            }

            if (tag.kvkeng.Equals(seyvvz.vgnykm(DecoderKey, 60732)))
            {
                qvlevb(seyvvz.vgnykm(DecoderKey, 59515));
            }

            if (tag.kvkeng.Equals(seyvvz.vgnykm(DecoderKey, 62783)))
            {
                qvlevb(seyvvz.vgnykm(DecoderKey, 59143));
            }

            if (tag.kvkeng.Equals(seyvvz.vgnykm(DecoderKey, 59807)))
            {
                qvlevb(seyvvz.vgnykm(DecoderKey, 59697));
            }

            if (tag.kvkeng.Equals(seyvvz.vgnykm(DecoderKey, 58743)))
            {
                qvlevb(seyvvz.vgnykm(DecoderKey, 58951));
            }

            if (tag.kvkeng.Equals(seyvvz.vgnykm(DecoderKey, 62083)))
            {
                qvlevb(seyvvz.vgnykm(DecoderKey, 57605));
            }

            if (tag.kvkeng.Equals(seyvvz.vgnykm(DecoderKey, 59510)))
            {
                qvlevb(seyvvz.vgnykm(DecoderKey, 58472));
            }

            if (tag.kvkeng.Equals(seyvvz.vgnykm(DecoderKey, 58811)))
            {
                qvlevb(seyvvz.vgnykm(DecoderKey, 58154));
            }

            if (tag.kvkeng.Equals(seyvvz.vgnykm(DecoderKey, 61971)))
            {
                qvleve(tag.kvkenm);
            }

            if (tag.kvkeng.Equals(seyvvz.vgnykm(DecoderKey, 60173)))
            {
                qvleux(tag.kvkenm);
            }

            // Family tags store the tag's own name as familyType rather than the tag's kvkenm
            // value.
            if (tag.kvkeng.Equals(seyvvz.vgnykm(DecoderKey, 59063)))
            {
                qvlevf(seyvvz.vgnykm(DecoderKey, 59063));
            }

            if (tag.kvkeng.Equals(seyvvz.vgnykm(DecoderKey, 63327)))
            {
                qvlevf(seyvvz.vgnykm(DecoderKey, 63327));
            }

            if (tag.kvkeng.Equals(seyvvz.vgnykm(DecoderKey, 61404)))
            {
                qvlevf(seyvvz.vgnykm(DecoderKey, 61404));
            }

            if (tag.kvkeng.Equals(seyvvz.vgnykm(DecoderKey, 62311)))
            {
                qvlevf(seyvvz.vgnykm(DecoderKey, 62311));
            }

            if (tag.kvkeng.Equals(seyvvz.vgnykm(DecoderKey, 59791)))
            {
                qvlevf(seyvvz.vgnykm(DecoderKey, 59791));
            }

            if (tag.kvkeng.Equals(seyvvz.vgnykm(DecoderKey, 58626)))
            {
                qvlevf(seyvvz.vgnykm(DecoderKey, 58626));
            }

            if (tag.kvkeng.Equals(seyvvz.vgnykm(DecoderKey, 61153)))
            {
                qvlevf(seyvvz.vgnykm(DecoderKey, 61153));
            }

            if (tag.kvkeng.Equals(seyvvz.vgnykm(DecoderKey, 62158)))
            {
                qvlevf(seyvvz.vgnykm(DecoderKey, 62158));
            }

            // These tags only switch which buffer xifghg fills. The text itself arrives later
            // through xifghg.
            if (tag.kvkeng.Equals(seyvvz.vgnykm(DecoderKey, 59960)))
            {
                state = seyvvw.vgnykc(7);
            }

            if (tag.kvkeng.Equals(seyvvz.vgnykm(DecoderKey, 61768)))
            {
                state = seyvvw.vgnykc(6);
            }

            if (tag.kvkeng.Equals(seyvvz.vgnykm(DecoderKey, 59309)))
            {
                state = seyvvw.vgnykc(StateAlternateName);
            }

            if (tag.kvkeng.Equals(seyvvz.vgnykm(DecoderKey, 62743)))
            {
                state = seyvvw.vgnykc(2);
            }

            if (tag.kvkeng.Equals(seyvvz.vgnykm(DecoderKey, 58054)))
            {
                qvlevg(seyvvz.vgnykm(DecoderKey, 58054));
            }

            if (tag.kvkeng.Equals(seyvvz.vgnykm(DecoderKey, 61828)))
            {
                qvlevg(seyvvz.vgnykm(DecoderKey, 61828));
            }

            if (tag.kvkeng.Equals(seyvvz.vgnykm(DecoderKey, 62743)))
            {
                state = seyvvw.vgnykc(29);
            }

            if (tag.kvkeng.Equals(seyvvz.vgnykm(DecoderKey, 58397)))
            {
                qvleuz(tag.kvkenm);
            }

            // The last tag handled is kept in purtqo, whatever it matched.
            purtqo = tag;
            return seyvvw.vgnykc(1) != 0;
        }

        public override bool xifghj()
        {
            return seyvvw.vgnykc(1) != 0;
        }

        public override bool xifghk()
        {
            return seyvvw.vgnykc(1) != 0;
        }

        /// <summary>
        /// int.Parse throws on empty, non-numeric or out-of-range input, so a malformed tag value
        /// stops processing here.
        /// </summary>
        public void qvleux(string value)
        {
            numericValue = int.Parse(value);
        }

        /// <summary>
        /// An empty size is replaced by a default string, so fontSize never becomes empty through
        /// this setter.
        /// </summary>
        public void qvleuy(string value)
        {
            if (value.Length == 0)
            {
                value = seyvvz.vgnykm(DecoderKey, 59435);
            }

            fontSize = value;
        }

        public void qvleuz(string value)
        {
            extraValue = value;
        }

        public void qvleva(string value)
        {
            alternateName = value;
        }

        public void qvlevb(string value)
        {
            styleName = value;
        }

        public void qvlevc(string value)
        {
            fontName = value;
        }

        public void qvlevd(string value)
        {
            fontKey = value;
        }

        /// <summary>
        /// Passing the current owner again returns early and keeps the registered fonts. Any other
        /// owner, including null, replaces it and runs Reset, which clears fonts.
        /// </summary>
        public override void wdupwu(seytwj owner)
        {
            if (purtqq != null)
            {
                if (purtqq.Equals(owner))
                {
                    return;
                }
            }

            purtqq = owner;
            Reset(seyvvw.vgnykc(1) != 0);
        }

        /// <summary>
        /// Fails in the same way as qvleux on input that is not a valid Int32.
        /// </summary>
        public void qvleve(string value)
        {
            secondaryNumericValue = int.Parse(value);
        }

        public void qvlevf(string value)
        {
            familyType = value;
        }

        public void qvlevg(string value)
        {
            pitchType = value;
        }

        private int numericValue;
        private Hashtable fonts;
        private int secondaryNumericValue;

        /// <summary>
        /// Passed as the first argument to every seyvvz.vgnykm lookup in this class.
        /// </summary>
        private const string DecoderKey = "0";
        /// <summary>
        /// Values compared against state in xifghg and xifghh. StateName being 0 makes it the
        /// default state.
        /// </summary>
        private const int StateAlternateName = 1;
        private const int StateQuaternary = 4;
        private const int StateQuinary = 5;
        private const int StateSecondary = 2;
        private const int StateName = 0;
        private const int StateExtraText = 3;

        private string fontSize = string.Empty;
        private string extraValue = string.Empty;
        private string alternateName = string.Empty;

        private string styleName = string.Empty;
        private string fontName = string.Empty;
        private string fontKey = string.Empty;

        private string extraText = string.Empty;
        private string familyType = string.Empty;
        private string pitchType = string.Empty;

        /// <summary>
        /// Filled by Reset from the owner's wukazg. RegisterFont uses it without a null check.
        /// </summary>
        private seytwi fontRegistry;
        private int state;
    }
}
