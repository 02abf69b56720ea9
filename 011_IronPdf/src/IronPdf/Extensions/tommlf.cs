/*
 * Receives parser callbacks for characters, tags and data sections, and routes the text in one of
 * two ways, chosen by the dvmorj and dvmori checks on jkxbfk. In the first, characters collect in
 * a StringBuilder and are written to textStyle as text parts through WriteTextPart. In the second,
 * text is wrapped in a tommgx and added to a lazily created pending block, which FlushPendingBlock
 * hands to jkxbfk.dvmoqs().yluevo. Tags are also forwarded to kvnskw, and separationMode decides
 * whether a tag's own text is written. Only the context constructor creates the buffer, which
 * every callback uses.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Text;
using IronPdf.Extensions;
namespace IronPdf.Extensions
{
    internal sealed class tommlf : tommld, tommkw, tommjp
    {
        /// <summary>
        /// Tags that can not contain data
        /// </summary>
        private static System.Collections.ArrayList noDataTags = new System.Collections.ArrayList(new string[] { "!DOCTYPE" });
        /// <summary>
        /// Tags in this list are never written as text parts in separation modes 0 and 1; the match
        /// is on the exact, case-sensitive tag name.
        /// </summary>
        private static readonly System.Collections.ArrayList separatedTags = new System.Collections.ArrayList(new string[]
        {
            "!DOCTYPE",
            "APPLET",
            "BUTTON",
            "DEL",
            "FIELDSET",
            "FORM",
            "IFRAME",
            "INS",
            "LABEL",
            "LEGEND",
            "NOSCRIPT",
            "OBJECT",
            "SCRIPT",
            "SELECT",
            "STYLE"
        });
        /// <summary>
        /// buffer to store current data being parser
        /// </summary>
        private System.Text.StringBuilder buffer;
        /// <summary>
        /// -- Text separation specific -- Text separation mode
        /// </summary>
        private int separationMode;
        /// <summary>
        /// -- Text separation specific -- XML string builder object in HTML Parser class, to keep strict format of tags
        /// </summary>
        private tommgy xmlBuilder;
        /// <summary>
        /// Created lazily when text or data begins and reset to null after each flush, so one block
        /// never goes out twice.
        /// </summary>
        private tommie pendingBlock;
        /// <summary>
        /// Sink for text parts: each written part becomes a tommnb passed to ieopga.
        /// </summary>
        private tommml textStyle;
        /// <summary>
        /// Current number of total character in blocks
        /// </summary>
        private int blockCharacterCount;
        /// <summary>
        /// Constructor
        /// </summary>
        public tommlf():base(null)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public tommlf(tommku context):base(context)
        {
            // separationMode read here picks the branch in xaefxv; values other than 0, 1 and 2
            // make that callback return false.
            textStyle=context.dvmoqy();
            xmlBuilder = context.dvmoqs();
            separationMode = context.dvmoqp();
            // Creates the initial empty buffer that the callbacks append to and test by length.
            xaefxy();
            // Registers this instance with kvnskw only when dvmori holds at construction time.
            if (jkxbfk.dvmori())
                jkxbfk.dvmoqz().kvnskw.mpmtyz(this);
        }

        #region "Helper routines"
        private void FlushPendingBlock()
        {

            if ((pendingBlock != null))
            {
                // Propagate pending text block
                try
                {
                    // Any exception from passing the block on is swallowed, and the block is
                    // cleared afterwards either way.
                    jkxbfk.dvmoqs().yluevo(pendingBlock);
                }
                catch
                {
                    // unexpected uncritical exception - do nothing
                }
                pendingBlock = null;
            }
        }

        #region "HTML EPArser overridden methods"
        // Checkpoint
        public override bool xaefxr()
        {
            // In buffered-text mode, leftover characters are written before the mpmtzj call so
            // none are lost at the checkpoint.
            if (jkxbfk.dvmorj())
            {
                // Flush data if needed
                if (buffer.Length > 0)
                    FlushBuffer();
            }

            jkxbfk.dvmoqz().kvnskw.mpmtzj(this);
            return true;
        }

        public override bool xaefxt(int character)
        {
            // The base handler runs first, before the character is stored.
            pdbras(character);

            if (jkxbfk.dvmorj())
            {
                // Add character ONLY in case if it is valid text
                if (buffer.Length > 20)
                    FlushBuffer();
                buffer.Append((char)character);
            }

            if (jkxbfk.dvmori())
            {
                buffer.Append((char)character);
            }

            return true;
        }


        // Callback on open tag
        public override bool xaefxu()
        {
            // The base handler runs first, before any pending text is flushed.
            pdbrat();
            if (jkxbfk.dvmorj())
            {
                if (buffer.Length > 0)
                    FlushBuffer();
                // An empty part writes no text, but still emits a pending new-line marker if one
                // is due.
                WriteTextPart("");
            }

            if (jkxbfk.dvmori())
            {
                if (buffer.Length > 0)
                {
                    // The block is created only when there is text, so an empty buffer with no
                    // existing block sends nothing.
                    if (pendingBlock == null)
                        pendingBlock = new tommie();
                }

                if (buffer.Length > 0)
                {
                    tommgx textData = new tommgx();
                    textData.efkxpk(buffer.ToString());
                    pendingBlock.xexdtt(textData);
                }

                // The buffer is not cleared on this path, so its text stays in it after being
                // wrapped.
                if (pendingBlock != null)
                    FlushPendingBlock();
            }

            return true;

        }


        // Callback on opened & closed tag
        public override bool xaefxv(tommlo tag)
        {
            // The base handler runs first, before the tag is inspected.
            pdbrau(tag);

            if (jkxbfk.dvmorj())
            {
                // Rewrites the tag's svroqc through dvmoqu: vbnhrv for b, vbnhrw for cite, vbnhru
                // for the other listed names; other tags are left unchanged.
                if (tag.svropw.Equals("b"))
                    tag.svroqc = jkxbfk.dvmoqu().vbnhrv(tag.svroqc);
                if (tag.svropw.Equals("del"))
                    tag.svroqc = jkxbfk.dvmoqu().vbnhru(tag.svroqc);
                if (tag.svropw.Equals("u"))
                    tag.svroqc = jkxbfk.dvmoqu().vbnhru(tag.svroqc);
                if (tag.svropw.Equals("ins"))
                    tag.svroqc = jkxbfk.dvmoqu().vbnhru(tag.svroqc);
                if (tag.svropw.Equals("i"))
                    tag.svroqc = jkxbfk.dvmoqu().vbnhru(tag.svroqc);
                if (tag.svropw.Equals("address"))
                    tag.svroqc = jkxbfk.dvmoqu().vbnhru(tag.svroqc);
                if (tag.svropw.Equals("dfn"))
                    tag.svroqc = jkxbfk.dvmoqu().vbnhru(tag.svroqc);
                if (tag.svropw.Equals("code"))
                    tag.svroqc = jkxbfk.dvmoqu().vbnhru(tag.svroqc);
                if (tag.svropw.Equals("var"))
                    tag.svroqc = jkxbfk.dvmoqu().vbnhru(tag.svroqc);
                if (tag.svropw.Equals("kbd"))
                    tag.svroqc = jkxbfk.dvmoqu().vbnhru(tag.svroqc);
                if (tag.svropw.Equals("cite"))
                    tag.svroqc = jkxbfk.dvmoqu().vbnhrw(tag.svroqc);
            }
            // close data
            if (jkxbfk.dvmori())
            {
                // A title tag sends out the pending block at once.
                if (tag.svropw.Equals("title"))
                {
                    FlushPendingBlock();
                }

                // Two white spaces after special tags
                if (tag.svropw.Equals("p"))
                    blockCharacterCount += 1;
                if (tag.svropw.Equals("br"))
                    blockCharacterCount += 1;
                if (tag.svropw.Equals("br"))
                    blockCharacterCount += 1;
            }

            // Open tags go to mpmtzs, empty and closing tags go to mpmtzp, and any other svropx
            // value goes to neither.
            if (tag.svropx == (int)tommqv.TAG_OPEN)
                jkxbfk.dvmoqz().kvnskw.mpmtzs(tag);
            if (tag.svropx == (int)tommqv.TAG_EMPTY || tag.svropx == (int)tommqv.TAG_CLOSE)
                jkxbfk.dvmoqz().kvnskw.mpmtzp(tag);

            // Modes 0 and 1 act alike. They flush the buffer and write the tag text unless the tag
            // is in separatedTags. Mode 2 writes nothing.
            switch (separationMode)
            {
                case 0:
                    {
                        if (!separatedTags.Contains(tag.svropw))
                        {
                            FlushBuffer();
                            WriteTextPart(tag.ToString());
                        }
                        break;
                    }
                case 1:
                    {
                        if (!separatedTags.Contains(tag.svropw))
                        {
                            FlushBuffer();
                            WriteTextPart(tag.ToString());
                        }

                        break;
                    }
                case 2:
                    {
                        break;
                    }
                // Unknown
                default:
                    {
                        return false;
                    }
            }

            return true;
        }

        /// <summary>
        /// Callback for data
        /// </summary>
        public override bool xaefxw()
        {
            // The base handler runs first; in block mode a pending block is then made ready, so
            // text added later has somewhere to go.
            pdbrav();

            if (jkxbfk.dvmori())
            {
                if ((pendingBlock == null))
                    pendingBlock = new tommie();
            }

            return true;
        }

        /// <summary>
        /// Callback for data
        /// </summary>
        public override bool xaefxx()
        {
            // Flushes text left over when the data section ends, but only in buffered-text mode.
            if (jkxbfk.dvmorj())
            {

                // flush only if there is something in buffer
                if (buffer.Length > 0)
                    FlushBuffer();
            }

            return true;
        }


        #region "Buffer processing"
        /// <summary>
        /// The message is ignored.
        /// </summary>
        public void tbtyap(string message)
        {
        }

        public void tbtyaq(string tagName)
        {
            // With an empty buffer nothing is built and the pending block is left untouched.
            if (buffer.Length <= 0)
                return;

            // Parsing data
            if (tagName.StartsWith(""))
            {
                tommgx textData = new tommgx();
                textData.efkxpk(buffer.ToString());
                // The buffer is replaced only after its text has been copied into textData.
                buffer = new StringBuilder();

                // The font face comes from the attributes returned by mpmtzc, with Times New Roman
                // used when no face key is present.
                Hashtable fontAttributes = jkxbfk.dvmoqz().kvnskw.mpmtzc("");
                string fontFace = (string)fontAttributes["face"];
                if ((fontFace == null))
                    fontFace = "Times New Roman";

                tommlg fontLibrary = (tommlg)jkxbfk.dvmoqr("s.{340debbe-e99d-4856-823b-7e820595b3e9}");
                tommhd font = fontLibrary.sqawxp(fontFace);

                // Presence of the b, i and u keys is combined as System.Drawing FontStyle flags; b
                // and u together give Bold | Underline = 1 | 4 = 5.
                int fontStyle = 0;
                if (fontAttributes.ContainsKey("b"))
                {
                    fontStyle |= (int)FontStyle.Bold;
                }
                if (fontAttributes.ContainsKey("i"))
                {
                    fontStyle |= (int)FontStyle.Italic;
                }
                if (fontAttributes.ContainsKey("u"))
                {
                    fontStyle |= (int)FontStyle.Underline;
                }

                // Size is fixed at 10.0 and the colour is built from tommgt(0, 0, 0), whatever the
                // attributes say.
                tommhd fontHandle = tommhe.pqdinc(font.mvpqqy, 10.0f, fontStyle, new tommgt(0, 0, 0));

                // Set object data
                textData.osehde = fontHandle;

                // The block is created on demand, so text data can be added even if no data
                // callback came first.
                if (pendingBlock == null)
                {
                    pendingBlock = new tommie();
                }
                pendingBlock.xexdtt(textData);
            }
        }

        #endregion
        private void WriteTextPart(string text)
        {
            // Process to check new line symbol
            if (jkxbfk.dvmoro())
            {
                // The new-line marker goes out before the text, and the flag is then cleared so it
                // is emitted once.
                textStyle.ieopga(new tommnb("#NewLineCharacter"));
                jkxbfk.dvmorx(false);
            }

            // Flush data only if there is any text - skip tags flushing
            if (text.Length > 0)
                textStyle.ieopga(new tommnb(text));
        }

        // Flush pending text to file as string part
        private void FlushBuffer()
        {
            // Even an empty buffer passes through WriteTextPart, so a pending new-line marker
            // still goes out.
            WriteTextPart(buffer.ToString());
            // Clear "generic" buffer
            xaefxy();
        }

        // Clear "generic" buffer
        public override void xaefxy()
        {
            // A fresh StringBuilder replaces the old one instead of clearing it.
            buffer = new StringBuilder();
        }

        #endregion

        #endregion

    }
}
