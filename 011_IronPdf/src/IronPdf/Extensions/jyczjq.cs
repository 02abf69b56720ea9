/*
 * Turns a parser's stream of character and tag callbacks into text tokens and into groups of
 * font-styled items. The overridden callbacks share one StringBuilder: ybdjes appends characters
 * to it, and ybdjeu, ybdjet, ybdjew and ybdjer decide when its contents are flushed. Two context
 * flags pick the output. When avih() holds, buffered text goes into the tokens list as jyczlm
 * entries. When avif() holds, text becomes jyczfi items inside currentGroup, which FlushGroup
 * hands to cohwlt.avhx(). The constructor taking a context, or ybdjex, must run before any
 * callback, because they set tokens, tagMode and the buffer.
 */
using System;
using System.Collections;
using System.Text;

namespace IronPdf.Extensions {
    internal sealed class jyczjq : jyczjo, jyczjh, jyczia {
        /// <summary>
        /// This constructor sets up neither textBuffer nor tokens, so ybdjex has to be called
        /// before any callback reads them.
        /// </summary>
        public jyczjq() : base((jyczjf) null) { }
        private static ArrayList singleTags;

        /// <summary>
        /// Filled once by the static constructor; in tag modes 0 and 1, ybdjeu writes into the
        /// token stream only tags whose names are not in this list.
        /// </summary>
        private static readonly ArrayList knownTags;

        /// <summary>
        /// Holds characters not yet emitted; ybdjey swaps in a new builder rather than clearing
        /// this one.
        /// </summary>
        private StringBuilder textBuffer;

        /// <summary>
        /// Copied from the context; the switch at the end of ybdjeu reads it to decide how unlisted
        /// tags are handled.
        /// </summary>
        private int tagMode;

        private jyczfj groups;

        /// <summary>
        /// Created on demand when an item or a ybdjev call needs it, and set back to null by
        /// FlushGroup so the next item starts a new group.
        /// </summary>
        private jyczgp currentGroup;

        private jyczkw tokens;

        private int tagCounter;

        /// <summary>
        /// ybdjey must run before anything appends to the buffer; registration through ffcdsq
        /// happens only in group mode, and ybdjer later calls ffcdsr.
        /// </summary>
        public jyczjq(jyczjf context) : base(context) {
            tokens = context.avib();
            ybdjey();
            groups = context.avhx();
            tagMode = context.avhv();
            if (cohwlt.avif()) {
                cohwlt.avic().apxpiz.ffcdsq((jyczjh) this);
            }
        }

        /// <summary>
        /// Any exception from adding to the context's collection is ignored, and the group is still
        /// set to null, so the next item opens a fresh group.
        /// </summary>
        private void FlushGroup() {
            if (currentGroup != null) {
                try {
                    cohwlt.avhx().Add(currentGroup);
                } catch (Exception) {
                }

                currentGroup = null;
            }
        }

        /// <summary>
        /// Replacing the buffer after emitting it keeps the same text from being emitted twice.
        /// </summary>
        private void FlushText() {
            AddText(textBuffer.ToString());
            ybdjey();
        }

        /// <summary>
        /// When the context's xouqwj flag is set, a fixed marker token is added ahead of the text
        /// and a flag value is passed to avio; only text longer than the jydelg.pobmof(0) threshold
        /// becomes a token.
        /// </summary>
        private void AddText(string text) {
            if (cohwlt.xouqwj()) {
                tokens.Add(new jyczlm(jydelf.pobmof(268030)));
                cohwlt.avio(jydelg.pobmof(0) != 0);
            }

            if (text.Length > jydelg.pobmof(0)) {
                tokens.Add(new jyczlm(text));
            }
        }

        public void vlfamx(string tagName) {
            if (tagName.StartsWith(jydelf.pobmof(268028))) {
                return;
            }

            if (tagName.StartsWith(jydelf.pobmof(268017))) {
                return;
            }

            if (!tagName.StartsWith(jydelf.pobmof(267974))) {
                tagName.StartsWith(jydelf.pobmof(267997));
            }
        }

        /// <summary>
        /// Runs when a tag ends: it takes the buffered text as one item styled from the attributes
        /// of the matching open tag, which it gets from apxpiz.aviq. The buffer is replaced right
        /// away, so this text is not flushed again as a plain token.
        /// </summary>
        public void vlfamy(string tagName) {
            if (textBuffer.Length == 0) {
                return;
            }

            if (!tagName.StartsWith(jydelf.pobmof(267987))) {
                return;
            }

            var item = new jyczfi();
            item.ekeaeg(textBuffer.ToString());
            textBuffer = new StringBuilder(jydelg.pobmof(25));

            Hashtable attributes = cohwlt.avic().apxpiz.aviq(jydelf.pobmof(267987));
            var fontName = (string) attributes[jydelf.pobmof(267816)];
            // If the tag has no name attribute, a fixed default name is looked up instead.
            if (fontName == null) {
                fontName = jydelf.pobmof(267833);
            }

            var fontEntry =
                ((jyczjr) cohwlt.xouqwc(jydelf.pobmof(267831)))
                .ybdjes(fontName);
            // Each style attribute that is present ORs its own constant into fontStyle, so several
            // can apply together.
            var fontStyle = jydelg.pobmof(0);
            if (attributes.ContainsKey(jydelf.pobmof(267791))) {
                fontStyle |= jydelg.pobmof(1);
            }

            if (attributes.ContainsKey(jydelf.pobmof(267776))) {
                fontStyle |= jydelg.pobmof(2);
            }

            if (attributes.ContainsKey(jydelf.pobmof(267887))) {
                fontStyle |= jydelg.pobmof(13);
            }

            var font =
                jyczfp.pmfafm(
                    fontEntry.yrjlww,
                    jydelg.ayef(45),
                    fontStyle,
                    new jyczfe(
                        jydelg.pobmof(0),
                        jydelg.pobmof(0),
                        jydelg.pobmof(0)));
            item.sanlxc = font;
            // The item joins whatever group is open, creating one if none is.
            if (currentGroup == null) {
                currentGroup = new jyczgp();
            }

            currentGroup.Add((object) item);
        }

        /// <summary>
        /// Final callback: in token mode it emits any leftover text, then removes this instance
        /// from apxpiz.
        /// </summary>
        public override bool ybdjer() {
            if (cohwlt.avih() && textBuffer.Length > jydelg.pobmof(0)) {
                FlushText();
            }

            cohwlt.avic().apxpiz.ffcdsr((jyczjh) this);
            return jydelg.pobmof(1) != 0;
        }

        /// <summary>
        /// Every character goes to juutet first. In token mode the buffer is flushed once it passes
        /// a length threshold, before the new character is appended, so long runs of text become
        /// several tokens.
        /// </summary>
        public override bool ybdjes(int character) {
            var result = jydelg.pobmof(1);
            juutet(character);
            if (cohwlt.avih()) {
                if (textBuffer.Length > jydelg.pobmof(15)) {
                    FlushText();
                }

                textBuffer.Append((char) character);
            }

            if (cohwlt.avif()) {
                textBuffer.Append((char) character);
            }

            return result != 0;
        }

        /// <summary>
        /// Calls avit, then in token mode emits pending text followed by a fixed string token. In
        /// group mode it wraps leftover text into an item and closes the group at this point.
        /// </summary>
        public override bool ybdjet() {
            avit();
            if (cohwlt.avih()) {
                if (textBuffer.Length > jydelg.pobmof(0)) {
                    FlushText();
                }

                AddText(jydelf.pobmof(267869));
            }

            if (!cohwlt.avif()) {
                return jydelg.pobmof(1) != 0;
            }

            if (textBuffer.Length > jydelg.pobmof(0)) {
                if (currentGroup == null) {
                    currentGroup = new jyczgp();
                }

                var item = new jyczfi();
                item.ekeaeg(textBuffer.ToString());
                currentGroup.Add((object) item);
                ybdjey();
            }

            if (currentGroup != null) {
                FlushGroup();
            }

            return jydelg.pobmof(1) != 0;
        }

        /// <summary>
        /// Calls juutet first; the tag's name (xckusu) and its kind (xckusv) decide each step
        /// below.
        /// </summary>
        public override bool ybdjeu(jyczjz tag) {
            juutet(tag);
            // In token mode, certain tag names have their xckuta value rewritten by one of the
            // avhz() helpers before the tag is processed further.
            if (cohwlt.avih()) {
                if (tag.xckusu.Equals(jydelf.pobmof(267867))) {
                    tag.xckuta = cohwlt.avhz().aclaic(tag.xckuta);
                }

                if (tag.xckusu.Equals(jydelf.pobmof(267865))) {
                    tag.xckuta = cohwlt.avhz().aclaib(tag.xckuta);
                }

                if (tag.xckusu.Equals(jydelf.pobmof(267862))) {
                    tag.xckuta = cohwlt.avhz().aclaib(tag.xckuta);
                }

                if (tag.xckusu.Equals(jydelf.pobmof(267859))) {
                    tag.xckuta = cohwlt.avhz().aclaib(tag.xckuta);
                }

                if (tag.xckusu.Equals(jydelf.pobmof(266667))) {
                    tag.xckuta = cohwlt.avhz().aclaib(tag.xckuta);
                }

                if (tag.xckusu.Equals(jydelf.pobmof(266656))) {
                    tag.xckuta = cohwlt.avhz().aclaib(tag.xckuta);
                }

                if (tag.xckusu.Equals(jydelf.pobmof(266680))) {
                    tag.xckuta = cohwlt.avhz().aclaib(tag.xckuta);
                }

                if (tag.xckusu.Equals(jydelf.pobmof(266637))) {
                    tag.xckuta = cohwlt.avhz().aclaib(tag.xckuta);
                }

                if (tag.xckusu.Equals(jydelf.pobmof(266629))) {
                    tag.xckuta = cohwlt.avhz().aclaib(tag.xckuta);
                }

                if (tag.xckusu.Equals(jydelf.pobmof(266653))) {
                    tag.xckuta = cohwlt.avhz().aclaib(tag.xckuta);
                }

                if (tag.xckusu.Equals(jydelf.pobmof(266646))) {
                    tag.xckuta = cohwlt.avhz().aclaid(tag.xckuta);
                }
            }

            // In group mode one tag name closes the current group, and the others listed here add
            // to tagCounter.
            if (cohwlt.avif()) {
                if (tag.xckusu.Equals(jydelf.pobmof(266643))) {
                    FlushGroup();
                }

                if (tag.xckusu.Equals(jydelf.pobmof(266735))) {
                    tagCounter += jydelg.pobmof(1);
                }

                if (tag.xckusu.Equals(jydelf.pobmof(266724))) {
                    tagCounter += jydelg.pobmof(1);
                }

                if (tag.xckusu.Equals(jydelf.pobmof(266724))) {
                    tagCounter += jydelg.pobmof(1);
                }
            }

            // The tag's kind decides whether it is removed from or added to apxpiz.
            if (tag.xckusv == jydelg.pobmof(13)) {
                cohwlt.avic().apxpiz.ffcdsr(tag);
            }

            if (tag.xckusv == jydelg.pobmof(2) ||
                tag.xckusv == jydelg.pobmof(3)) {
                cohwlt.avic().apxpiz.ffcdsq(tag);
            }

            switch (tagMode) {
                case 0:
                    // Pending text is flushed before the tag's string form is added, so text and
                    // tags stay in document order.
                    if (!knownTags.Contains(tag.xckusu)) {
                        FlushText();
                        AddText(tag.ToString());
                    }

                    return jydelg.pobmof(1) != 0;
                case 1:
                    if (!knownTags.Contains(tag.xckusu)) {
                        FlushText();
                        AddText(tag.ToString());
                    }

                    return jydelg.pobmof(1) != 0;
                case 2:
                    return jydelg.pobmof(1) != 0;
                default:
                    return jydelg.pobmof(0) != 0;
            }
        }

        /// <summary>
        /// Calls juutes, then in group mode makes sure a group exists to receive items.
        /// </summary>
        public override bool ybdjev() {
            juutes();
            if (cohwlt.avif() && currentGroup == null) {
                currentGroup = new jyczgp();
            }

            return jydelg.pobmof(1) != 0;
        }

        /// <summary>
        /// Emits buffered text in token mode only; in group mode the buffer keeps building.
        /// </summary>
        public override bool ybdjew() {
            if (cohwlt.avih() && textBuffer.Length > jydelg.pobmof(0)) {
                FlushText();
            }

            return jydelg.pobmof(1) != 0;
        }

        /// <summary>
        /// Resets the instance for a new context: it replaces cohwlt, reloads the fields, clears
        /// the buffer and registers again in group mode, which lets one instance be reused.
        /// </summary>
        public override void ybdjex(jyczjf context) {
            cohwlt = context;
            tokens = context.avib();
            tagMode = context.avhv();
            groups = context.avhx();
            ybdjey();
            if (cohwlt.avif()) {
                cohwlt.avic().apxpiz.ffcdsq((jyczjh) this);
            }
        }

        public override void ybdjey() => textBuffer = new StringBuilder();

        /// <summary>
        /// The one entry in singleTags is also the first entry of knownTags; array slots that are
        /// never assigned stay null in the list.
        /// </summary>
        static jyczjq() {
            var singleTagNames = new string[jydelg.pobmof(1)];

            singleTagNames[jydelg.pobmof(0)] = jydelf.pobmof(269446);
            singleTags = new ArrayList(singleTagNames);
            var knownTagNames = new string[jydelg.pobmof(44)];
            knownTagNames[jydelg.pobmof(0)] = jydelf.pobmof(269446);
            knownTagNames[jydelg.pobmof(1)] = jydelf.pobmof(269442);
            knownTagNames[jydelg.pobmof(2)] = jydelf.pobmof(269466);
            knownTagNames[jydelg.pobmof(3)] = jydelf.pobmof(269461);
            knownTagNames[jydelg.pobmof(13)] = jydelf.pobmof(269456);
            knownTagNames[jydelg.pobmof(26)] = jydelf.pobmof(269548);
            knownTagNames[jydelg.pobmof(32)] = jydelf.pobmof(269544);
            knownTagNames[jydelg.pobmof(33)] = jydelf.pobmof(269541);
            knownTagNames[jydelg.pobmof(4)] = jydelf.pobmof(269563);
            knownTagNames[jydelg.pobmof(31)] = jydelf.pobmof(269553);
            knownTagNames[jydelg.pobmof(14)] = jydelf.pobmof(269511);
            knownTagNames[jydelg.pobmof(74)] = jydelf.pobmof(269535);
            knownTagNames[jydelg.pobmof(75)] = jydelf.pobmof(269527);
            knownTagNames[jydelg.pobmof(76)] = jydelf.pobmof(269357);
            knownTagNames[jydelg.pobmof(77)] = jydelf.pobmof(269348);
            knownTags = new ArrayList(knownTagNames);
        }
    }
}
