/*
 * Collects font-description values from a stream of parser callbacks. sfalle matches each token's
 * enddqn against a fixed set of keys, then stores the token's enddqt in a field, stores a fixed
 * string, or switches state. sfallc appends single characters to fontName, alternateName or
 * panoseText, depending on that state. sfalld ends a run: it calls ijrkdh only in state 0, then
 * puts state back. The fonts table read by ijrkdi and the fontRegistry taken from the owner are
 * rebuilt by Reset, which runs in the owner-taking constructor and whenever mjkqgw changes the
 * owner.
 */
using System;
using System.Collections;
namespace IronPdf.Extensions
{
    internal sealed partial class vswore : vsworb
    {
        private const string DefaultCharSet = "0";
        /// <summary>
        /// These constants name the values of state; the switch in sfallc uses the literals 0, 1
        /// and 3, which equal NameState, AlternateNameState and PanoseState.
        /// </summary>
        private const int AlternateNameState = 1;
        private const int EmbeddedState = 4;
        private const int IgnoredState = 5;
        private const int TaggedState = 2;
        private const int NameState = 0;
        private const int PanoseState = 3;
        /// <summary>
        /// Filled by ijrkdj; a value that fails to parse throws and leaves the previous number in
        /// place.
        /// </summary>
        private int codePage;
        /// <summary>
        /// Read by ijrkdi and replaced with an empty table by each Reset; on an instance built with
        /// the parameterless constructor it stays null until mjkqgw runs.
        /// </summary>
        private Hashtable fonts;
        private int pitch;
        /// <summary>
        /// Taken from the owner in Reset; when no owner is attached, Reset leaves it as it was.
        /// </summary>
        private vswoqr fontRegistry;
        /// <summary>
        /// Chooses which text field sfallc appends to; sfalle changes it, and sfalld resets it to
        /// vswqqf.ymnhmm(0).
        /// </summary>
        private int state;
        private string charSetText = string.Empty;
        private string extraText = string.Empty;
        private string alternateName = string.Empty;
        private string familyName = string.Empty;
        private string fontName = string.Empty;
        private string fontKey = string.Empty;
        private string panoseText = string.Empty;
        private string typeName = string.Empty;
        private string biasName = string.Empty;

        /// <summary>
        /// Passes a null owner and skips Reset, so fonts is null until mjkqgw attaches an owner.
        /// </summary>
        public vswore() : base(null)
        {
        }

        public vswore(vswoqs owner) : base(owner)
        {
            charSetText = string.Empty;
            extraText = string.Empty;
            alternateName = string.Empty;
            familyName = string.Empty;
            fontName = string.Empty;
            fontKey = string.Empty;
            panoseText = string.Empty;
            typeName = string.Empty;
            biasName = string.Empty;
            // Runs after the fields are set, so the table, the registry and the base hook sfallh
            // all start from the empty strings above.
            Reset(vswqqf.ymnhmm(1) != 0);
        }

        private void ResetFontCache()
        {
            vswonc.hsnnhd();
        }

        private void Reset(bool clearCache)
        {
            // A new table is created first, so any entries from a previous owner are gone before
            // sfallh runs.
            fonts = new Hashtable();
            vswoqs currentOwner = inbfhx;
            if (currentOwner != null)
            {
                fontRegistry = inbfhx.qkxkrh();
            }
            // Called after fonts and fontRegistry are in place, so anything sfallh does through
            // this instance sees the new table.
            sfallh();
            if (clearCache)
            {
                ResetFontCache();
            }
        }

        public override bool sfallb()
        {
            return vswqqf.ymnhmm(1) != 0;
        }

        public vswonb ijrkdi(string key)
        {
            // A missing key makes the Hashtable indexer return null, and a null key throws
            // ArgumentNullException.
            vswonb a = (vswonb) fonts[key];
            return a;
        }

        public override bool sfallc(int character)
        {
            switch (state)
            {
                case 0:
                    // The int is narrowed to a 16-bit char in the default unchecked context, so
                    // 0x1F600 would append the character 0xF600.
                    fontName += ((char) character).ToString();
                    break;
                case 1:
                    alternateName += ((char) character).ToString();
                    break;
                case 3:
                    panoseText += ((char) character).ToString();
                    break;
            }
            return vswqqf.ymnhmm(1) != 0;
        }

        public override bool sfalld()
        {
            if (state == 0)
            {
                // Only the name state calls ijrkdh before state is reset; text gathered in the
                // other states just stays in its field.
                ijrkdh();
            }
            state = vswqqf.ymnhmm(0);
            return vswqqf.ymnhmm(1) != 0;
        }

        public override bool sfalle(vsworm token)
        {
            // Each matching branch below assigns this same expression, so the return value does
            // not depend on which key matched.
            bool handled = vswqqf.ymnhmm(1) != 0;
            // The checks are separate ifs rather than an else-if chain, so every key that equals
            // enddqn runs its branch, in the order written.
            if (token.enddqn.Equals(vswqqi.ymnhmw("", 58237)))
            {
                ijrkdp(token.enddqt);
                handled = vswqqf.ymnhmm(1) != 0;
            }
            if (token.enddqn.Equals(vswqqi.ymnhmw("", 62512)))
            {
                ijrkdk(token.enddqt);
                handled = vswqqf.ymnhmm(1) != 0;
            }
            if (token.enddqn.Equals(vswqqi.ymnhmw("", 57369)))
            {
                ijrkdn(vswqqi.ymnhmw("", 58006));
                handled = vswqqf.ymnhmm(1) != 0;
            }
            if (token.enddqn.Equals(vswqqi.ymnhmw("", 59149)))
            {
                ijrkdn(vswqqi.ymnhmw("", 58006));
                handled = vswqqf.ymnhmm(1) != 0;
            }
            if (token.enddqn.Equals(vswqqi.ymnhmw("", 63478)))
            {
                ijrkdn(vswqqi.ymnhmw("", 60528));
                handled = vswqqf.ymnhmm(1) != 0;
            }
            if (token.enddqn.Equals(vswqqi.ymnhmw("", 61295)))
            {
                ijrkdn(vswqqi.ymnhmw("", 62519));
                handled = vswqqf.ymnhmm(1) != 0;
            }
            if (token.enddqn.Equals(vswqqi.ymnhmw("", 59975)))
            {
                ijrkdn(vswqqi.ymnhmw("", 62150));
                handled = vswqqf.ymnhmm(1) != 0;
            }
            if (token.enddqn.Equals(vswqqi.ymnhmw("", 58862)))
            {
                ijrkdn(vswqqi.ymnhmw("", 58609));
                handled = vswqqf.ymnhmm(1) != 0;
            }
            if (token.enddqn.Equals(vswqqi.ymnhmw("", 62109)))
            {
                ijrkdn(vswqqi.ymnhmw("", 57425));
                handled = vswqqf.ymnhmm(1) != 0;
            }
            if (token.enddqn.Equals(vswqqi.ymnhmw("", 63005)))
            {
                ijrkdn(vswqqi.ymnhmw("", 61112));
                handled = vswqqf.ymnhmm(1) != 0;
            }
            if (token.enddqn.Equals(vswqqi.ymnhmw("", 62413)))
            {
                ijrkdq(token.enddqt);
                handled = vswqqf.ymnhmm(1) != 0;
            }
            if (token.enddqn.Equals(vswqqi.ymnhmw("", 59023)))
            {
                ijrkdj(token.enddqt);
                handled = vswqqf.ymnhmm(1) != 0;
            }
            if (token.enddqn.Equals(vswqqi.ymnhmw("", 59216)))
            {
                ijrkdr(vswqqi.ymnhmw("", 59216));
                handled = vswqqf.ymnhmm(1) != 0;
            }
            if (token.enddqn.Equals(vswqqi.ymnhmw("", 62942)))
            {
                ijrkdr(vswqqi.ymnhmw("", 62942));
                handled = vswqqf.ymnhmm(1) != 0;
            }
            if (token.enddqn.Equals(vswqqi.ymnhmw("", 58982)))
            {
                ijrkdr(vswqqi.ymnhmw("", 58982));
                handled = vswqqf.ymnhmm(1) != 0;
            }
            if (token.enddqn.Equals(vswqqi.ymnhmw("", 61540)))
            {
                ijrkdr(vswqqi.ymnhmw("", 61540));
                handled = vswqqf.ymnhmm(1) != 0;
            }
            if (token.enddqn.Equals(vswqqi.ymnhmw("", 57912)))
            {
                ijrkdr(vswqqi.ymnhmw("", 57912));
                handled = vswqqf.ymnhmm(1) != 0;
            }
            if (token.enddqn.Equals(vswqqi.ymnhmw("", 58554)))
            {
                ijrkdr(vswqqi.ymnhmw("", 58554));
                handled = vswqqf.ymnhmm(1) != 0;
            }
            if (token.enddqn.Equals(vswqqi.ymnhmw("", 61730)))
            {
                ijrkdr(vswqqi.ymnhmw("", 61730));
                handled = vswqqf.ymnhmm(1) != 0;
            }
            if (token.enddqn.Equals(vswqqi.ymnhmw("", 60313)))
            {
                ijrkdr(vswqqi.ymnhmw("", 60313));
                handled = vswqqf.ymnhmm(1) != 0;
            }
            if (token.enddqn.Equals(vswqqi.ymnhmw("", 63317)))
            {
                state = vswqqf.ymnhmm(7);
                handled = vswqqf.ymnhmm(1) != 0;
            }
            if (token.enddqn.Equals(vswqqi.ymnhmw("", 62160)))
            {
                state = vswqqf.ymnhmm(6);
                handled = vswqqf.ymnhmm(1) != 0;
            }
            if (token.enddqn.Equals(vswqqi.ymnhmw("", 58822)))
            {
                state = vswqqf.ymnhmm(1);
                handled = vswqqf.ymnhmm(1) != 0;
            }
            if (token.enddqn.Equals(vswqqi.ymnhmw("", 58982)))
            {
                state = vswqqf.ymnhmm(2);
                handled = vswqqf.ymnhmm(1) != 0;
            }
            if (token.enddqn.Equals(vswqqi.ymnhmw("", 57839)))
            {
                ijrkds(vswqqi.ymnhmw("", 57839));
                handled = vswqqf.ymnhmm(1) != 0;
            }
            if (token.enddqn.Equals(vswqqi.ymnhmw("", 63218)))
            {
                ijrkds(vswqqi.ymnhmw("", 63218));
                handled = vswqqf.ymnhmm(1) != 0;
            }
            // This key is also checked in the two earlier branches, so one token sets typeName,
            // then sets state twice; the state left after the call comes from vswqqf.ymnhmm(29).
            if (token.enddqn.Equals(vswqqi.ymnhmw("", 58982)))
            {
                state = vswqqf.ymnhmm(29);
                handled = vswqqf.ymnhmm(1) != 0;
            }
            if (token.enddqn.Equals(vswqqi.ymnhmw("", 63425)))
            {
                ijrkdl(token.enddqt);
                handled = vswqqf.ymnhmm(1) != 0;
            }
            // The token is stored in the inherited inbfhv after all checks, whether or not any key
            // matched.
            inbfhv = token;
            return handled;
        }

        public override bool sfallf()
        {
            return vswqqf.ymnhmm(1) != 0;
        }

        public override bool sfallg()
        {
            return vswqqf.ymnhmm(1) != 0;
        }

        public void ijrkdj(string value)
        {
            // int.Parse throws FormatException for non-numeric text, OverflowException outside the
            // Int32 range and ArgumentNullException for null.
            codePage = int.Parse(value);
        }

        public void ijrkdk(string value)
        {
            // An empty string is replaced by a fixed default; a null value throws on the Length
            // read before any assignment.
            if (value.Length == 0)
            {
                value = vswqqi.ymnhmw("", 60662);
            }
            charSetText = value;
        }

        public void ijrkdl(string value)
        {
            extraText = value;
        }

        public void ijrkdm(string value)
        {
            alternateName = value;
        }

        public void ijrkdn(string value)
        {
            familyName = value;
        }

        public void ijrkdo(string value)
        {
            fontName = value;
        }

        public void ijrkdp(string value)
        {
            fontKey = value;
        }

        public override void mjkqgw(vswoqs owner)
        {
            vswoqs currentOwner = inbfhx;
            // An owner equal to the current one returns early and keeps the existing table;
            // passing null while no owner is set still falls through and resets.
            if (currentOwner != null && inbfhx.Equals(owner))
            {
                return;
            }
            inbfhx = owner;
            // Changing the owner discards the fonts table and re-reads fontRegistry from the new
            // owner; this argument also makes Reset call vswonc.hsnnhd through ResetFontCache.
            Reset(vswqqf.ymnhmm(1) != 0);
        }

        public void ijrkdq(string value)
        {
            // Parsed the same way as the code page, so bad text throws and pitch keeps its old
            // value.
            pitch = int.Parse(value);
        }

        public void ijrkdr(string value)
        {
            typeName = value;
        }

        public void ijrkds(string value)
        {
            biasName = value;
        }
    }
}
