/*
 * Collects characters that a parser feeds through callbacks into a text buffer and either writes
 * that text to an output sink or turns it into list items. The giskhy.ylkpeb() and giskhy.ylkpea()
 * checks pick the behaviour. In the first case, buffered text is written as curale objects when
 * the buffer grows past a threshold and at element and end boundaries. In the second case, text
 * becomes curafa items gathered in pendingItems and handed to giskhy.ylkpdk().wejegd. Element
 * callbacks also rewrite each element's ilbhhb value by element name. flushMode decides whether
 * non-block elements are written out after the buffered text.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Collections;
    using System.Text;

    internal sealed class curaji : curajg, curaiz, curahs
    {
        /// <summary>
        /// Holds only "body"; filled in the static constructor.
        /// </summary>
        private static ArrayList bodyTags;
        /// <summary>
        /// Element names that, in flushMode 0 or 1, do not cause a flush; matched by exact,
        /// case-sensitive string equality.
        /// </summary>
        private static readonly ArrayList blockTags;
        /// <summary>
        /// Characters received since the last flush; ylqcob replaces it with a new builder rather
        /// than clearing it.
        /// </summary>
        private StringBuilder textBuffer;
        /// <summary>
        /// Read from the context: 0 and 1 flush on non-block elements, 2 only returns, and any
        /// other value makes ylqcnx return curcik.emplcv(0) != 0.
        /// </summary>
        private int flushMode;
        private curafb itemSink;
        /// <summary>
        /// Created lazily and set back to null after each handoff, so a null value means no items
        /// are waiting.
        /// </summary>
        private curagh pendingItems;
        private curako output;
        /// <summary>
        /// Increased in item-capture mode for each #PCDATA element and for each tr element.
        /// </summary>
        private int rowCount;

        public curaji() : base(null)
        {

        }

        /// <summary>
        /// Reads output, itemSink and flushMode from the context and starts an empty buffer, which
        /// every callback needs before it runs. When ylkpea is true, it passes this instance to
        /// wxlaiu.kdwkoy.
        /// </summary>
        public curaji(curaix context) : base(context)
        {
            output = context.ylkpdq();
            itemSink = context.ylkpdk();
            flushMode = context.ylkpdh();
            ylqcob();
            if (giskhy.ylkpea())
            {
                giskhy.ylkpdr().wxlaiu.kdwkoy(this);
            }
        }

        /// <summary>
        /// Sends the list to giskhy.ylkpdk().wejegd, not to the itemSink field. Any exception is
        /// swallowed, and the list is dropped either way, so the next item starts a fresh list.
        /// </summary>
        private void FlushPendingItems()
        {
            if (pendingItems != null)
            {
                try
                {
                    giskhy.ylkpdk().wejegd(pendingItems);
                }
                catch
                {
                }
                pendingItems = null;
            }
        }

        /// <summary>
        /// Writes the whole buffer and then swaps in a new one, so no text is written twice.
        /// </summary>
        private void FlushText()
        {
            WriteText(textBuffer.ToString());
            ylqcob();
        }

        /// <summary>
        /// When ylkpeg is true, a newline is emitted first and the flag is reset through ylkpep.
        /// The text itself is written only when its length exceeds curcik.emplcv(0).
        /// </summary>
        private void WriteText(string text)
        {
            if (giskhy.ylkpeg())
            {
                output.dcxpki(new curale("\n"));
                giskhy.ylkpep(curcik.emplcv(0) != 0);
            }
            if (text.Length > curcik.emplcv(0))
            {
                output.dcxpki(new curale(text));
            }
        }

        /// <summary>
        /// Returns at once for any tag starting with "&lt;/item", which also covers
        /// "&lt;/item&gt;".
        /// </summary>
        public void wfjepj(string tag)
        {
            if (tag.StartsWith("</item") || tag.StartsWith("</item>"))
            {
                return;
            }
            if (!tag.StartsWith("</group>"))
            {
                tag.StartsWith("</xsl-fo");
            }
        }

        /// <summary>
        /// Works only when text is buffered. An "&lt;item" tag turns the buffered text into a
        /// curafa item and replaces the buffer with one whose capacity comes from
        /// curcik.emplcv(26).
        /// </summary>
        public void wfjepk(string tag)
        {
            if (textBuffer.Length == 0)
            {
                return;
            }
            if (tag.StartsWith("<item"))
            {
                curafa item = new curafa();
                item.rificl(textBuffer.ToString());
                textBuffer = new StringBuilder(curcik.emplcv(26));
                // Reads the attributes of the current "<item" tag from wxlaiu.kdwkpb.
                Hashtable attributes = giskhy.ylkpdr().wxlaiu.kdwkpb("<item");
                string type = (string)attributes["type"];
                // A missing type attribute falls back to "term" before LabelStrategy resolves the
                // label.
                if (type == null)
                {
                    type = "term";
                }
                curafg label = ((curajj)giskhy.ylkpdj("LabelStrategy")).ylqcnj(type);
                // Each attribute present ORs in its own value. For example, role plus src gives
                // emplcv(0) | emplcv(1) | emplcv(3).
                int flags = curcik.emplcv(0);
                if (attributes.ContainsKey("role"))
                {
                    flags |= curcik.emplcv(1);
                }
                if (attributes.ContainsKey("src"))
                {
                    flags |= curcik.emplcv(3);
                }
                if (attributes.ContainsKey("text-transform"))
                {
                    flags |= curcik.emplcv(14);
                }
                // Builds the label area from the label, curcik.emplcx(46), the flags and a curaew
                // made of three emplcv(0) values, then attaches it to the item.
                curafg labelArea = curafh.bcscem(label.uhpldp, curcik.emplcx(46), flags, new curaew(curcik.emplcv(0), curcik.emplcv(0), curcik.emplcv(0)));
                item.smfyik = labelArea;
                if (pendingItems == null)
                {
                    pendingItems = new curagh();
                }
                pendingItems.yrajwi(item);
                return;
            }
            if (tag.StartsWith("</item>"))
            {
                return;
            }
            if (!tag.StartsWith("</item"))
            {
                tag.StartsWith("</group");
            }
        }

        /// <summary>
        /// Writes any leftover text in output mode, then passes this instance to wxlaiu.kdwkpi
        /// whatever the mode.
        /// </summary>
        public override bool ylqcnu()
        {
            if (giskhy.ylkpeb())
            {
                if (textBuffer.Length > curcik.emplcv(0))
                {
                    FlushText();
                }
            }
            giskhy.ylkpdr().wxlaiu.kdwkpi(this);
            return curcik.emplcv(1) != 0;
        }

        /// <summary>
        /// Passes the character to xvajlo first. In output mode, a buffer longer than
        /// curcik.emplcv(16) is written before the new character is appended.
        /// </summary>
        public override bool ylqcnv(int character)
        {
            int result = curcik.emplcv(1);
            xvajlo(character);
            if (giskhy.ylkpeb())
            {
                if (textBuffer.Length > curcik.emplcv(16))
                {
                    FlushText();
                }
                textBuffer.Append((char)character);
            }
            if (giskhy.ylkpea())
            {
                textBuffer.Append((char)character);
            }
            return result != 0;
        }

        /// <summary>
        /// Passes control to xvajlp first. In output mode, the remaining text is written, followed
        /// by the literal "&lt;/fo:block&gt;".
        /// </summary>
        public override bool ylqcnw()
        {
            xvajlp();
            if (giskhy.ylkpeb())
            {
                if (textBuffer.Length > curcik.emplcv(0))
                {
                    FlushText();
                }
                WriteText("</fo:block>");
            }
            // In capture mode, the list is created before the leftover text is added as a final
            // item, so the add on the next lines never meets a null list. The list is then handed
            // off.
            if (giskhy.ylkpea())
            {
                if (textBuffer.Length > curcik.emplcv(0) && pendingItems == null)
                {
                    pendingItems = new curagh();
                }
                if (textBuffer.Length > curcik.emplcv(0))
                {
                    curafa item = new curafa();
                    item.rificl(textBuffer.ToString());
                    pendingItems.yrajwi(item);
                }
                if (pendingItems != null)
                {
                    FlushPendingItems();
                }
            }
            return curcik.emplcv(1) != 0;
        }

        /// <summary>
        /// Passes the element to xvajlq first. In output mode, ilbhhb is rewritten through
        /// giskhy.ylkpdm(): iohqyc for "text", iohqyd for "inline-container" and iohqyb for the
        /// other listed names.
        /// </summary>
        public override bool ylqcnx(curajr element)
        {
            xvajlq(element);
            if (giskhy.ylkpeb())
            {
                if (element.ilbhgv.Equals("text"))
                {
                    element.ilbhhb = giskhy.ylkpdm().iohqyc(element.ilbhhb);
                }
                if (element.ilbhgv.Equals("#PCDATA"))
                {
                    element.ilbhhb = giskhy.ylkpdm().iohqyb(element.ilbhhb);
                }
                if (element.ilbhgv.Equals("fo:external-graphic"))
                {
                    element.ilbhhb = giskhy.ylkpdm().iohqyb(element.ilbhhb);
                }
                if (element.ilbhgv.Equals("external-graphic"))
                {
                    element.ilbhhb = giskhy.ylkpdm().iohqyb(element.ilbhhb);
                }
                if (element.ilbhgv.Equals("img"))
                {
                    element.ilbhhb = giskhy.ylkpdm().iohqyb(element.ilbhhb);
                }
                if (element.ilbhgv.Equals("svg"))
                {
                    element.ilbhhb = giskhy.ylkpdm().iohqyb(element.ilbhhb);
                }
                if (element.ilbhgv.Equals("object"))
                {
                    element.ilbhhb = giskhy.ylkpdm().iohqyb(element.ilbhhb);
                }
                if (element.ilbhgv.Equals("instream-foreign-object"))
                {
                    element.ilbhhb = giskhy.ylkpdm().iohqyb(element.ilbhhb);
                }
                if (element.ilbhgv.Equals("inline"))
                {
                    element.ilbhhb = giskhy.ylkpdm().iohqyb(element.ilbhhb);
                }
                if (element.ilbhgv.Equals("fo:external-graphic"))
                {
                    element.ilbhhb = giskhy.ylkpdm().iohqyb(element.ilbhhb);
                }
                if (element.ilbhgv.Equals("inline-container"))
                {
                    element.ilbhhb = giskhy.ylkpdm().iohqyd(element.ilbhhb);
                }
            }
            if (giskhy.ylkpea())
            {
                // An external-graphic element hands off all items collected so far.
                if (element.ilbhgv.Equals("external-graphic"))
                {
                    FlushPendingItems();
                }
                if (element.ilbhgv.Equals("#PCDATA"))
                {
                    rowCount += curcik.emplcv(1);
                }
                if (element.ilbhgv.Equals("tr"))
                {
                    rowCount += curcik.emplcv(1);
                }
                if (element.ilbhgv.Equals("tr"))
                {
                    rowCount += curcik.emplcv(1);
                }
            }
            // ilbhgw is compared with curcik values to route the element to either kdwkpr or
            // kdwkpo.
            if (element.ilbhgw == curcik.emplcv(14))
            {
                giskhy.ylkpdr().wxlaiu.kdwkpr(element);
            }
            if (element.ilbhgw == curcik.emplcv(3) || element.ilbhgw == curcik.emplcv(4))
            {
                giskhy.ylkpdr().wxlaiu.kdwkpo(element);
            }
            switch (flushMode)
            {
            case 0:
                // For example, "span" is not in blockTags, so the buffered text is written,
                // followed by element.ToString(), while "p" leaves the buffer untouched.
                if (!blockTags.Contains(element.ilbhgv))
                {
                    FlushText();
                    WriteText(element.ToString());
                }
                return curcik.emplcv(1) != 0;
            case 1:
                if (!blockTags.Contains(element.ilbhgv))
                {
                    FlushText();
                    WriteText(element.ToString());
                }
                return curcik.emplcv(1) != 0;
            case 2:
                return curcik.emplcv(1) != 0;
            default:
                return curcik.emplcv(0) != 0;
            }
        }

        /// <summary>
        /// Passes control to xvajlr. In capture mode, it makes sure a list exists so later items
        /// can be added to it.
        /// </summary>
        public override bool ylqcny()
        {
            xvajlr();
            giskhy.ylkpeb();
            if (giskhy.ylkpea())
            {
                if (pendingItems == null)
                {
                    pendingItems = new curagh();
                }
            }
            return curcik.emplcv(1) != 0;
        }

        /// <summary>
        /// Writes the buffered text in output mode, only when some is present.
        /// </summary>
        public override bool ylqcnz()
        {
            if (giskhy.ylkpeb() && textBuffer.Length > curcik.emplcv(0))
            {
                FlushText();
            }
            return curcik.emplcv(1) != 0;
        }

        public override void ylqcob()
        {
            textBuffer = new StringBuilder();
        }

        /// <summary>
        /// Builds both name lists once, before any instance is used.
        /// </summary>
        static curaji()
        {
            bodyTags = new ArrayList(new string[] { "body" });
            blockTags = new ArrayList(new string[] { "body", "p", "div", "h1", "h2", "h3", "h4", "text", "h6", "h4", "ol", "pre", "dl", "blockquote", "form" });
        }
    }
}
