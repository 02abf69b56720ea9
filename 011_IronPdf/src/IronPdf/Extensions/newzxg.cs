/*
 * Turns a stream of characters and elements into text pieces written to output and, on a second
 * path, into a batch of style entries. Character, element and end callbacks fill textBuffer. When
 * kptmfp.ymm() is true, buffered text is flushed to output in chunks and at boundaries. When
 * kptmfp.ymk() is true, the buffered text becomes newzsy entries gathered in pendingStyles, which
 * FlushStyles hands to kptmfp.ymc(). The handler adds itself through kptmfp.ymh().eanvkd.kxbifc,
 * removes itself through kxbifd in xhkqos, and elements whose agmgwl is 2, 3 or 4 go through the
 * same pair of calls.
 */
using System;
using System.Collections;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class newzxg : newzxe, newzwx, newzvq
    {
        private static System.Collections.ArrayList styleTags;

        /// <summary>
        /// Element names that xhkqov leaves out of the text written in modes 0 and 1;
        /// ArrayList.Contains compares with string.Equals, so a name must match exactly, case
        /// included.
        /// </summary>
        private static readonly System.Collections.ArrayList ignoredTags;

        /// <summary>
        /// Text gathered since the last flush; it stays null until the context constructor or
        /// xhkqoy calls xhkqoz, so every callback depends on one of those running first.
        /// </summary>
        private System.Text.StringBuilder textBuffer;
        /// <summary>
        /// Picked by the switch in xhkqov: 0 and 1 write elements as text, 2 writes nothing, and
        /// any other value makes xhkqov return false.
        /// </summary>
        private int mode;
        private newzsz styleSheet;
        /// <summary>
        /// Created lazily by several callbacks; FlushStyles hands it off and sets it back to null,
        /// so each batch is passed on once.
        /// </summary>
        private newzuf pendingStyles;
        private newzym output;
        private int tagCount;

        /// <summary>
        /// Leaves every field unset; xhkqoy must be called with a context before the instance is
        /// used.
        /// </summary>
        public newzxg() : base(null)
        {
        }

        public newzxg(newzwv context) : base(context)
        {
            output = context.ymg();

            styleSheet = context.ymc();

            mode = context.yma();

            xhkqoz();

            // Registration happens only on the style path, yet xhkqos always calls kxbifd(this).
            if (kptmfp.ymk())
            {
                kptmfp.ymh().eanvkd.kxbifc(this);
            }
        }
        
        /// <summary>
        /// Passes the batch on and drops it even when yxqnge throws, because the empty catch
        /// discards the exception; a failed batch is never retried.
        /// </summary>
        private void FlushStyles()
        {
            if (pendingStyles != null)
            {
                try
                {
                    kptmfp.ymc().yxqnge(pendingStyles);
                }
                catch{}
                
                pendingStyles = null;
            }
        }
        
        private void FlushText()
        {
            // Empties the buffer by replacing it, so text written here is never written twice;
            // WriteText skips the text if it is empty.
            WriteText(textBuffer.ToString());
            xhkqoz();
        }
        
        private void WriteText(string text)
        {
            // A one-shot prefix: it is written before the text and the flag is then cleared with
            // ymt(false), so later calls skip it until the flag is set again.
            if (kptmfp.iphluo())
            {
                output.bjrxbn(new newzzc(nexayx.ecopfq("", 57470)));

                kptmfp.ymt(1 == 0);
            }

            // Empty text writes nothing, though the prefix above may still have been written.
            if (0 < text.Length)
            {
                output.bjrxbn(new newzzc(text));
            }
        }

        public void usgqud(string tag)
        {
        }

        /// <summary>
        /// Without buffered text nothing happens, so a tag closed with no text adds no style entry.
        /// </summary>
        public void usgque(string tag)
        {
            if (textBuffer.Length == 0)
            {
                return;
            }

            if (tag.StartsWith(nexayx.ecopfq("", 63334)))
            {
                newzsy style;

                style = new newzsy();

                style.wiccfl(this.textBuffer.ToString());

                // The gathered text goes into the style entry, and the buffer restarts with
                // nexayw.uugero(27) as its initial capacity.
                this.textBuffer = new System.Text.StringBuilder(nexayw.uugero(27));

                System.Collections.Hashtable attributes = kptmfp.ymh().eanvkd.ymv(nexayx.ecopfq("", 63334));

                // Hashtable returns null for a missing key, which selects the fallback face name;
                // a value that is not a string makes the cast throw.
                string faceName = (string) attributes[nexayx.ecopfq("", 57751)];

                if (faceName == null)
                {
                    faceName = nexayx.ecopfq("", 57579);
                }

                newzte font = ((newzxh) kptmfp.iphluh(nexayx.ecopfq("", 60940))).cqqcwy(faceName);

                // Each attribute key found adds one bit. For example, if the first and third keys
                // are present, flags is 1 | 4 = 5.
                int flags = 0;

                if (attributes.ContainsKey(nexayx.ecopfq("", 62122)))
                {
                    flags = flags | 1;
                }

                if (attributes.ContainsKey(nexayx.ecopfq("", 57700)))
                {
                    flags = flags | 2;
                }

                if (attributes.ContainsKey(nexayx.ecopfq("", 62731)))
                {
                    flags = flags | 4;
                }

                // The entry keeps only the font's qkiatx, the flags and a newzsu built from zeros;
                // the size argument comes from nexayw.zmn(45).
                newzte styleInfo = newztf.xaofov(font.qkiatx, nexayw.zmn(45), flags, new newzsu(0, 0, 0));

                style.yqkwwb = styleInfo;

                if (pendingStyles == null)
                {
                    pendingStyles = new newzuf();
                }

                pendingStyles.xaoidz(style);
            }
        }

        /// <summary>
        /// Writes any text still buffered, then removes this handler. It returns true in every
        /// case.
        /// </summary>
        public override bool xhkqos()
        {
            if (kptmfp.ymm())
            {
                if (0 < textBuffer.Length)
                {
                    FlushText();
                }
            }

            kptmfp.ymh().eanvkd.kxbifd(this);
            return 2 == 2;
        }

        /// <summary>
        /// ch is cast to char, so only its low 16 bits are kept.
        /// </summary>
        public override bool xhkqot(int ch)
        {
            bool result = 2 == 2;
            ugwbse(ch);

            if (kptmfp.ymm())
            {
                // Flushes before appending once the buffer is longer than nexayw.uugero(16), so
                // output receives text in chunks of roughly that size.
                if (nexayw.uugero(16) < textBuffer.Length)
                {
                    FlushText();
                }

                textBuffer.Append((char) ch);
            }

            // On the style path the character is only buffered; usgque or xhkqou later turns the
            // buffer into style entries.
            if (kptmfp.ymk())
            {
                textBuffer.Append((char) ch);
            }

            return result;
        }

        /// <summary>
        /// Handles the end of a unit; on the text path it writes any buffered text and then a fixed
        /// string after it.
        /// </summary>
        public override bool xhkqou()
        {
            ugwbsc();

            if (kptmfp.ymm())
            {
                if (0 < textBuffer.Length)
                {
                    FlushText();
                }

                WriteText(nexayx.ecopfq("", 58025));
            }

            // Buffered text becomes a newzsy entry with no yqkwwb set, and the whole pending batch
            // is then handed off through FlushStyles.
            if (kptmfp.ymk())
            {
                if (0 < textBuffer.Length)
                {
                    if (pendingStyles == null)
                    {
                        pendingStyles = new newzuf();
                    }
                }

                if (0 < textBuffer.Length)
                {
                    newzsy stylePattern;

                    stylePattern = new newzsy();

                    stylePattern.wiccfl(
                        this.textBuffer.ToString());

                    pendingStyles.xaoidz(stylePattern);
                }

                if (pendingStyles != null)
                {
                    FlushStyles();
                }
            }

            return 2 == 2;
        }

        /// <summary>
        /// On the text path certain element names have agmgwq rewritten by one of three yme()
        /// methods. On the style path one name triggers FlushStyles. The element is then registered
        /// or removed by agmgwl and written according to mode.
        /// </summary>
        public override bool xhkqov(newzxp element)
        {
            ugwbse(element);

            if (kptmfp.ymm())
            {
                if (element.agmgwk.Equals(nexayx.ecopfq("", 59911)))
                {
                    element.agmgwq = kptmfp.yme().sfahig(element.agmgwq);
                }

                if (element.agmgwk.Equals(nexayx.ecopfq("", 62229)))
                {
                    element.agmgwq = kptmfp.yme().sfahif(element.agmgwq);
                }

                if (element.agmgwk.Equals(nexayx.ecopfq("", 60425)))
                {
                    element.agmgwq = kptmfp.yme().sfahif(element.agmgwq);
                }

                if (element.agmgwk.Equals(nexayx.ecopfq("", 59720)))
                {
                    element.agmgwq = kptmfp.yme().sfahif(element.agmgwq);
                }

                if (element.agmgwk.Equals(nexayx.ecopfq("", 60857)))
                {
                    element.agmgwq = kptmfp.yme().sfahif(element.agmgwq);
                }

                if (element.agmgwk.Equals(nexayx.ecopfq("", 62079)))
                {
                    element.agmgwq = kptmfp.yme().sfahif(element.agmgwq);
                }

                if (element.agmgwk.Equals(nexayx.ecopfq("", 61668)))
                {
                    element.agmgwq = kptmfp.yme().sfahif(element.agmgwq);
                }

                if (element.agmgwk.Equals(nexayx.ecopfq("", 60211)))
                {
                    element.agmgwq = kptmfp.yme().sfahif(element.agmgwq);
                }

                if (element.agmgwk.Equals(nexayx.ecopfq("", 62339)))
                {
                    element.agmgwq = kptmfp.yme().sfahif(element.agmgwq);
                }

                if (element.agmgwk.Equals(nexayx.ecopfq("", 62233)))
                {
                    element.agmgwq = kptmfp.yme().sfahif(element.agmgwq);
                }

                if (element.agmgwk.Equals(nexayx.ecopfq("", 57945)))
                {
                    element.agmgwq = kptmfp.yme().sfahih(element.agmgwq);
                }
            }

            if (kptmfp.ymk())
            {
                if (element.agmgwk.Equals(nexayx.ecopfq("", 59183)))
                {
                    FlushStyles();
                }

                if (element.agmgwk.Equals(nexayx.ecopfq("", 60404)))
                {
                    tagCount += 1;
                }

                if (element.agmgwk.Equals(nexayx.ecopfq("", 61759)))
                {
                    tagCount += 1;
                }

                if (element.agmgwk.Equals(nexayx.ecopfq("", 61759)))
                {
                    tagCount += 1;
                }
            }

            // agmgwl 4 removes the element with kxbifd, while 2 and 3 add it with kxbifc, the same
            // pair of calls used for the handler itself.
            if (element.agmgwl == 4)
            {
                kptmfp.ymh().eanvkd.kxbifd(element);
            }

            if (element.agmgwl == 2 || element.agmgwl == 3)
            {
                kptmfp.ymh().eanvkd.kxbifc(element);
            }

            // Modes 0 and 1 behave the same: buffered text is flushed first so the element's text
            // follows it in order, unless the element name is in ignoredTags.
            switch (mode)
            {
                case 0:
                    if (!ignoredTags.Contains(element.agmgwk))
                    {
                        FlushText();
                        WriteText(element.ToString());
                    }

                    return 2 == 2;
                case 1:
                    if (!ignoredTags.Contains(element.agmgwk))
                    {
                        FlushText();
                        WriteText(element.ToString());
                    }

                    return 2 == 2;

                case 2:
                    return 2 == 2;

                // Only an unknown mode gives false; every other path in this class returns true.
                default:
                    return 0 != 0;
            }
        }

        /// <summary>
        /// The result of ymm() is discarded here, so this handler only makes sure a style batch
        /// exists on the style path.
        /// </summary>
        public override bool xhkqow()
        {
            ugwbsd();

            kptmfp.ymm();

            if (kptmfp.ymk())
            {
                if (pendingStyles == null)
                {
                    pendingStyles = new newzuf();
                }
            }

            return 2 == 2;
        }

        public override bool xhkqox()
        {
            // The loop runs its body at most once because of the break, so it works as an if:
            // buffered text is flushed when ymm() is true.
            while (kptmfp.ymm())
            {
                if (0 < textBuffer.Length)
                {
                    FlushText();
                }

                break;
            }


            return 2 == 2;
        }

        /// <summary>
        /// Does the same setup as the context constructor and also sets kptmfp, so an instance made
        /// with the parameterless constructor becomes usable only after this call.
        /// </summary>
        public override void xhkqoy(newzwv context)
        {
            kptmfp = context;

            output = context.ymg();

            styleSheet = context.ymc();

            mode = context.yma();

            xhkqoz();

            if (kptmfp.ymk())
            {
                kptmfp.ymh().eanvkd.kxbifc(this);
            }
        }

        /// <summary>
        /// Starts a new empty buffer; any unflushed text is dropped.
        /// </summary>
        public override void xhkqoz()
        {
            textBuffer = new System.Text.StringBuilder();
        }
        
        static newzxg()
        {
            styleTags = new System.Collections.ArrayList(new string[] {nexayx.ecopfq("", 63108)});

            // Fifteen names are listed, the first also being the single entry of styleTags.
            ignoredTags = new System.Collections.ArrayList(new string[]
                {
                    nexayx.ecopfq("", 63108),
                    nexayx.ecopfq("", 61359),
                    nexayx.ecopfq("", 62031),
                    nexayx.ecopfq("", 62830),
                    nexayx.ecopfq("", 57404),
                    nexayx.ecopfq("", 58514),
                    nexayx.ecopfq("", 57509),
                    nexayx.ecopfq("", 61985),
                    nexayx.ecopfq("", 62649),
                    nexayx.ecopfq("", 63047),
                    nexayx.ecopfq("", 58218),
                    nexayx.ecopfq("", 58466),
                    nexayx.ecopfq("", 59719),
                    nexayx.ecopfq("", 61912),
                    nexayx.ecopfq("", 60859)
                }
            );
        }
    }
}
