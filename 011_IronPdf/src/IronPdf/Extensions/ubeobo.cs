/*
 * Collects character data in a StringBuilder and, depending on two context flags, either writes it
 * to an output object or wraps it into elements gathered into a pending group. A context object
 * supplies the output, sink and mode. The constructor and yopgbw both read these, reset the buffer
 * and, when qorfll.ylp() holds, register this instance with qorfll.ylm().kfsdgk so that vlnueh is
 * called back with commands. Characters arrive through yopgbr and tags through yopgbt, and yopgbs
 * finishes by flushing whatever text and elements remain. Buffered text is flushed before a tag is
 * written, so text keeps its place relative to the tags around it.
 */
using System.Collections;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class ubeobo : ubeobm, ubeobf, ubenzy
    {
        //
        // class fields
        //

        private static ArrayList primaryTags;

        /// <summary>
        /// Tags whose elements are not written out directly.
        /// </summary>
        private static readonly ArrayList excludedTags;

        //
        // instance fields
        //

        /// <summary>
        /// Accumulates character data until it is written out.
        /// </summary>
        private StringBuilder buffer;

        /// <summary>
        /// Chooses the branch at the end of yopgbt: values 0 and 1 write tags that are not
        /// excluded, 2 swallows every tag, and any other value makes yopgbt return sqfaer(0) != 0.
        /// </summary>
        private int mode;

        /// <summary>
        /// Copied from context.ylh() whenever the context is set.
        /// </summary>
        private ubenxh sink;

        /// <summary>
        /// Group of elements built in ylp mode. It is created lazily, then handed to
        /// qorfll.ylh().yapcoo and cleared in FlushPending.
        /// </summary>
        private ubenyn pending;

        /// <summary>
        /// Used to store a reference to a sink to which to output.
        /// </summary>
        private ubeocu output;

        /// <summary>
        /// Incremented in ylp mode when yopgbt sees certain tag names.
        /// </summary>
        private int count;

        //
        // constructors
        //

        public ubeobo() : base((ubeobd)null)
        {
        }

        public ubeobo(ubeobd context) : base(context)
        {
            // The parameterless constructor skips all of these steps, so an instance made that way
            // needs yopgbw before use.
            output = context.yll();

            sink = context.ylh();

            mode = context.ylf();

            // The buffer must exist before any callback, since yopgbr, vlnueh and the flush checks
            // all read buffer.Length.
            yopgbx();

            if (qorfll.ylp())
            {
                // Registration lets kfsdgk call vlnueh. yopgbq removes it again through cwmlbg.
                qorfll.ylm().kfsdgk.cwmlbf((ubeobf)this);
            }
        }

        //
        // instance methods
        //

        private void FlushPending()
        {
            if (pending != null)
            {
                // pending is cleared even when yapcoo throws, so a group that fails is dropped and
                // not offered again on the next flush.
                try
                {
                    qorfll.ylh().yapcoo(pending);
                }
                catch
                {
                }

                pending = null;
            }
        }

        /// <summary>
        /// Writes the accumulated data and starts a new buffer.
        /// </summary>
        private void FlushBuffer()
        {
            // Called from yopgbt even when the buffer is empty. Write then skips the text through
            // its length check.
            Write(buffer.ToString());

            yopgbx();
        }

        private void Write(string text)
        {
            // When anlcyp holds, a fixed string is emitted ahead of the text and the flag is then
            // updated through yly.
            if (qorfll.anlcyp())
            {
                output.rhmwkb(new ubeodk(ubepdf.movqyv("", 62779)));

                qorfll.yly(ubepde.sqfaer(0) != 0);
            }

            // Text is sent only when its length exceeds sqfaer(0).
            if (text.Length > ubepde.sqfaer(0))
            {
                output.rhmwkb(new ubeodk(text));
            }
        }

        //
        // ubeobf methods
        //

        public void vlnueg(string command)
        {
        }

        /// <summary>
        /// An empty buffer returns at once, so a command never produces an element without text.
        /// </summary>
        public void vlnueh(string command)
        {
            if (buffer.Length == 0)
            {
                return;
            }

            if (command.StartsWith(ubepdf.movqyv("", 59459)))
            {
                ubenxg element = new ubenxg();
                element.qveffg(buffer.ToString());

                // The buffer is replaced only after its text is copied into the element, so later
                // characters start a new run, with an initial capacity of sqfaer(27).
                buffer = new StringBuilder(ubepde.sqfaer(27));

                // Attributes are looked up under the same key that the command had to start with.
                // If the name entry is absent, a default name is used instead.
                Hashtable attributes = qorfll.ylm().kfsdgk.yma(ubepdf.movqyv("", 59459));

                var name = (string)attributes[ubepdf.movqyv("", 63372)];

                if (name == null) name = ubepdf.movqyv("", 61271);

                ubenxm source = ((ubeobp)(object)qorfll.anlcyi(ubepdf.movqyv("", 62587))).rlqeok(name);

                // Each attribute key that is present ORs in its own value. For example, if only
                // the first and third keys exist, flags becomes sqfaer(0) | sqfaer(1) | sqfaer(3).
                int flags = ubepde.sqfaer(0);

                if (attributes.ContainsKey(ubepdf.movqyv("", 61358)))
                {
                    flags |= ubepde.sqfaer(1);
                }

                if (attributes.ContainsKey(ubepdf.movqyv("", 61006)))
                {
                    flags |= ubepde.sqfaer(2);
                }

                if (attributes.ContainsKey(ubepdf.movqyv("", 58006)))
                {
                    flags |= ubepde.sqfaer(3);
                }

                // The named source's ugqgie is converted with these flags, and the result is
                // attached to the element before the element joins the pending group.
                ubenxm converted = ubenxn.gabwtp(source.ugqgie, ubepde.zlr(45), flags, new ubenxc(ubepde.sqfaer(0),
                                                 ubepde.sqfaer(0),
                                                 ubepde.sqfaer(0)));

                element.lqlfgy = converted;

                if (pending == null)
                {
                    pending = new ubenyn();
                }

                pending.wxwfvp(element);
            }
        }

        //
        // ubeobm methods
        //

        public override bool yopgbq()
        {
            // In ylr mode any remaining text is written. Unregistering happens in every mode.
            if (qorfll.ylr())
            {
                if (buffer.Length > ubepde.sqfaer(0)) FlushBuffer();
            }

            qorfll.ylm().kfsdgk.cwmlbg((ubeobf)this);

            return ubepde.sqfaer(1) != 0;
        }

        public override bool yopgbr(int character)
        {
            bool result = ubepde.sqfaer(1) != 0;

            // The base class sees each character before it is buffered.
            qcmrff(character);

            if (qorfll.ylr())
            {
                // Flushing before the append caps how much text builds up before each write to
                // output.
                if (buffer.Length > ubepde.sqfaer(17))
                {
                    FlushBuffer();
                }

                buffer.Append((char)character);
            }

            // In ylp mode characters are kept for vlnueh or yopgbs to turn into elements.
            if (qorfll.ylp())
            {
                buffer.Append((char)character);
            }

            return result;
        }

        public override bool yopgbs()
        {
            // In ylr mode the leftover text is written, followed by a fixed closing string. In ylp
            // mode the leftover text becomes a final element, and the group is then sent.
            ymd();

            if (qorfll.ylr())
            {
                if (buffer.Length > ubepde.sqfaer(0)) FlushBuffer();

                Write(ubepdf.movqyv("", 57360));
            }

            if (qorfll.ylp())
            {
                if (buffer.Length > ubepde.sqfaer(0))
                {
                    // The group is created first because the element below is added to it.
                    if (pending == null)
                    {
                        pending = new ubenyn();
                    }
                }

                if (buffer.Length > ubepde.sqfaer(0))
                {
                    ubenxg element = new ubenxg();
                    element.qveffg(buffer.ToString());
                    pending.wxwfvp(element);
                }

                // Sending happens last, so the final element added just above is part of the
                // group.
                if (pending != null) FlushPending();
            }

            return ubepde.sqfaer(1) != 0;
        }

        public override bool yopgbt(ubeobx template)
        {
            qcmrff(template);

            if (qorfll.ylr())
            {
                // When the tag name matches, the attribute value tcigxv is rewritten through
                // qorfll.ylj(). One name uses dgvoqg, the last uses dgvoqh, and the rest use
                // dgvoqf.
                if (template.tcigxp.Equals(ubepdf.movqyv("", 63094)))
                {
                    template.tcigxv = qorfll.ylj().dgvoqg(template.tcigxv);
                }

                if (template.tcigxp.Equals(ubepdf.movqyv("", 62128)))
                {
                    template.tcigxv = qorfll.ylj().dgvoqf(template.tcigxv);
                }

                if (template.tcigxp.Equals(ubepdf.movqyv("", 59597)))
                {
                    template.tcigxv = qorfll.ylj().dgvoqf(template.tcigxv);
                }

                if (template.tcigxp.Equals(ubepdf.movqyv("", 61175)))
                {
                    template.tcigxv = qorfll.ylj().dgvoqf(template.tcigxv);
                }

                if (template.tcigxp.Equals(ubepdf.movqyv("", 62150)))
                {
                    template.tcigxv = qorfll.ylj().dgvoqf(template.tcigxv);
                }

                if (template.tcigxp.Equals(ubepdf.movqyv("", 58368)))
                {
                    template.tcigxv = qorfll.ylj().dgvoqf(template.tcigxv);
                }

                if (template.tcigxp.Equals(ubepdf.movqyv("", 60611)))
                {
                    template.tcigxv = qorfll.ylj().dgvoqf(template.tcigxv);
                }

                if (template.tcigxp.Equals(ubepdf.movqyv("", 57567)))
                {
                    template.tcigxv = qorfll.ylj().dgvoqf(template.tcigxv);
                }

                if (template.tcigxp.Equals(ubepdf.movqyv("", 58785)))
                {
                    template.tcigxv = qorfll.ylj().dgvoqf(template.tcigxv);
                }

                if (template.tcigxp.Equals(ubepdf.movqyv("", 58207)))
                {
                    template.tcigxv = qorfll.ylj().dgvoqf(template.tcigxv);
                }

                if (template.tcigxp.Equals(ubepdf.movqyv("", 62344)))
                {
                    template.tcigxv = qorfll.ylj().dgvoqh(template.tcigxv);
                }
            }

            if (qorfll.ylp())
            {
                // This tag name sends the pending group before any later elements are collected.
                if (template.tcigxp.Equals(ubepdf.movqyv("", 63053)))
                {
                    FlushPending();
                }

                if (template.tcigxp.Equals(ubepdf.movqyv("", 59762)))
                {
                    count += ubepde.sqfaer(1);
                }

                if (template.tcigxp.Equals(ubepdf.movqyv("", 62611)))
                {
                    count += ubepde.sqfaer(1);
                }

                if (template.tcigxp.Equals(ubepdf.movqyv("", 62611)))
                {
                    count += ubepde.sqfaer(1);
                }
            }

            // tcigxq decides whether the template is removed from kfsdgk or added to it.
            if (template.tcigxq == ubepde.sqfaer(3))
            {
                qorfll.ylm().kfsdgk.cwmlbg(template);
            }

            if (template.tcigxq == ubepde.sqfaer(2) || template.tcigxq == ubepde.sqfaer(6))
            {
                qorfll.ylm().kfsdgk.cwmlbf(template);
            }

            switch (mode)
            {
            case 0:
                // Excluded tag names are dropped. For any other tag, buffered text is flushed
                // first so that it appears before the tag's own text.
                if (! excludedTags.Contains(template.tcigxp))
                {
                    FlushBuffer();

                    Write(template.ToString());
                }

                return ubepde.sqfaer(1) != 0;
            case 1:
                if (! excludedTags.Contains(template.tcigxp))
                {
                    FlushBuffer();

                    Write(template.ToString());
                }

                return ubepde.sqfaer(1) != 0;
            case 2:
                return ubepde.sqfaer(1) != 0;
            default:
                return ubepde.sqfaer(0) != 0;
            }
        }

        public override bool yopgbu()
        {
            // The base class's qcmrfe runs before any group is created.
            qcmrfe();

            if (qorfll.ylp())
            {
                // A group is made ready so that vlnueh and yopgbs have one to add elements to.
                if (pending == null)
                {
                    pending = new ubenyn();
                }
            }

            return ubepde.sqfaer(1) != 0;
        }

        public override bool yopgbv()
        {
            // Same flush as in yopgbq, but without unregistering.
            if (qorfll.ylr())
            {
                if (buffer.Length > ubepde.sqfaer(0)) FlushBuffer();
            }

            return ubepde.sqfaer(1) != 0;
        }

        /// <summary>
        /// Sets the indicated context in the current context.
        /// </summary>
        /// <param name="context">
        /// Indicates the context.
        /// </param>
        public override void yopgbw(ubeobd context)
        {
            // Rereads the same values as the constructor. Resetting the buffer drops any text not
            // yet flushed.
            qorfll = context;

            output = context.yll();

            sink = context.ylh();

            mode = context.ylf();

            yopgbx();

            if (qorfll.ylp())
            {
                qorfll.ylm().kfsdgk.cwmlbf((ubeobf)this);
            }
        }

        public override void yopgbx()
        {
            // Replaces the buffer instead of clearing it, so text already taken with ToString is
            // unaffected.
            buffer = new StringBuilder();
        }

        //
        // type initializer
        //

        static ubeobo()
        {
            // The one entry in primaryTags is also the first entry in excludedTags, so that tag is
            // never written in modes 0 and 1.
            primaryTags = new ArrayList(new string[] { ubepdf.movqyv("", 58144) });

            excludedTags = new ArrayList(new string[] { ubepdf.movqyv("", 58144),
                                                        ubepdf.movqyv("", 63449),
                                                        ubepdf.movqyv("", 61053),
                                                        ubepdf.movqyv("", 63221),
                                                        ubepdf.movqyv("", 58499),
                                                        ubepdf.movqyv("", 61708),
                                                        ubepdf.movqyv("", 61477),
                                                        ubepdf.movqyv("", 59707),
                                                        ubepdf.movqyv("", 62693),
                                                        ubepdf.movqyv("", 60144),
                                                        ubepdf.movqyv("", 57788),
                                                        ubepdf.movqyv("", 63693),
                                                        ubepdf.movqyv("", 58140),
                                                        ubepdf.movqyv("", 61407),
                                                        ubepdf.movqyv("", 62150) });
        }
    }
}
