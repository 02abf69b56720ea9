/*
 * Handles character and tag events passed in through its base-class overrides and turns them into
 * output in one of two ways, chosen by mjnrbx flags. When mjnrbx.afcr() holds, characters gather
 * in textBuffer and are flushed as dttkhm items to the dttkhx output. When mjnrbx.afco() holds,
 * buffered text is wrapped in dttkhi blocks collected in a dttkmp, which CommitPendingBlock hands
 * to mjnrbx.afci(). In afco mode the instance registers itself with mjnrbx.afcg().ybeffk on
 * construction, and xsdyuj unregisters it. The mode read from the context decides whether tags not
 * in handledTags are echoed as text.
 */
using System;
using System.Collections;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class dttkjl : dttkji, dttkjk, dttkja
    {
        /// <summary>
        /// Tag names that modes 0 and 1 consume silently instead of echoing through WriteText;
        /// filled once by the static constructor.
        /// </summary>
        private static ArrayList handledTags;

        private static ArrayList rootTags;

        /// <summary>
        /// Sink for the dttkhm items WriteText emits; stays null when the parameterless constructor
        /// is used.
        /// </summary>
        private dttkhx output = null;

        private dttkdx document = null;

        /// <summary>
        /// Holds characters not yet flushed or wrapped; xsdyup and xsdyuq replace it rather than
        /// clear it, and it is null until xsdyup first runs.
        /// </summary>
        private StringBuilder textBuffer = null;

        /// <summary>
        /// Copied from context.yjybza(); selects the branch of the switch in xsdyuo, where values
        /// other than 0, 1 and 2 take the default result.
        /// </summary>
        private int mode = dttmln.egwpxv(0);

        private int tagCount = dttmln.egwpxv(0);

        /// <summary>
        /// Collects dttkhi blocks in afco mode; created lazily and reset to null by
        /// CommitPendingBlock after each hand-off.
        /// </summary>
        private dttkmp pendingBlock = null;

        /// <summary>
        /// Leaves output, document and textBuffer null; xsdyup must run before any event override
        /// reads textBuffer.Length.
        /// </summary>
        public dttkjl() : base(null)
        {
        }

        public dttkjl(dttkkb context) : base(context)
        {
            output = context.afch();
            document = context.afci();
            mode = context.yjybza();
            // Allocates textBuffer, which every event override reads.
            xsdyup();
            if (mjnrbx.afco())
            {
                // Pairs with the edjgvr call in xsdyuj.
                mjnrbx.afcg().ybeffk.edjgvq(this);
            }
        }

        public override bool xsdyuj()
        {
            if (mjnrbx.afcr())
            {
                if (textBuffer.Length > dttmln.egwpxv(0))
                {
                    FlushText();
                }
            }
            // Runs whether or not the constructor registered this instance, after any buffered
            // afcr text has been flushed.
            mjnrbx.afcg().ybeffk.edjgvr(this);
            return dttmln.egwpxv(2) != 0;
        }

        public override bool xsdyum()
        {
            jhcspr();
            mjnrbx.afcr();
            // Makes sure a dttkmp exists so that later xsdyuq or xsdyul calls can append to it; an
            // existing one is kept.
            if (mjnrbx.afco())
            {
                if (pendingBlock == null)
                {
                    pendingBlock = new dttkmp();
                }
            }
            return dttmln.egwpxv(2) != 0;
        }

        public override bool xsdyuk()
        {
            if (mjnrbx.afcr() && textBuffer.Length > dttmln.egwpxv(0))
            {
                FlushText();
            }
            return dttmln.egwpxv(2) != 0;
        }

        public override bool xsdyul()
        {
            jhcsps();
            if (mjnrbx.afcr())
            {
                if (textBuffer.Length > dttmln.egwpxv(0))
                {
                    FlushText();
                }
                // After the flush, a fixed string goes out as its own dttkhm through WriteText.
                WriteText(dttmlo.bbcvlm("", 60411));
            }
            if (mjnrbx.afco())
            {
                // The pending block must exist before xotvfr is called below. When textBuffer is
                // empty no new block is made, but an existing pending one is still committed.
                if (textBuffer.Length > dttmln.egwpxv(0) && pendingBlock == null)
                {
                    pendingBlock = new dttkmp();
                }
                if (textBuffer.Length > dttmln.egwpxv(0))
                {
                    dttkhi block = new dttkhi();
                    block.ftjtok(textBuffer.ToString());
                    pendingBlock.xotvfr(block);
                    // Resets the buffer so the same text is not wrapped a second time.
                    xsdyup();
                }
                if (pendingBlock != null)
                {
                    CommitPendingBlock();
                }
            }
            return dttmln.egwpxv(2) != 0;
        }

        public override bool xsdyun(int character)
        {
            bool result = dttmln.egwpxv(2) != 0;
            jhcspr(character);
            if (mjnrbx.afcr())
            {
                // Flushes when the buffer already exceeds the egwpxv(18) threshold before the new
                // character is added, so a long run of text leaves as several dttkhm items rather
                // than one.
                if (textBuffer.Length > dttmln.egwpxv(18))
                {
                    FlushText();
                }
                textBuffer.Append((char)character);
            }
            if (mjnrbx.afco())
            {
                textBuffer.Append((char)character);
            }
            return result;
        }

        public override bool xsdyuo(dttkjc tag)
        {
            bool result = dttmln.egwpxv(0) != 0;
            jhcspr(tag);
            if (mjnrbx.afcr())
            {
                // In afcr mode, each matching tag name has its xgrkty replaced by afcj()'s epfdly,
                // epfdlz or epfdma. These are independent ifs, so every comparison runs for each
                // tag.
                if (tag.xgrktw.Equals(dttmlo.bbcvlm("", 61386)))
                {
                    tag.xgrkty = mjnrbx.afcj().epfdly(tag.xgrkty);
                }
                if (tag.xgrktw.Equals(dttmlo.bbcvlm("", 59028)))
                {
                    tag.xgrkty = mjnrbx.afcj().epfdlz(tag.xgrkty);
                }
                if (tag.xgrktw.Equals(dttmlo.bbcvlm("", 63676)))
                {
                    tag.xgrkty = mjnrbx.afcj().epfdlz(tag.xgrkty);
                }
                if (tag.xgrktw.Equals(dttmlo.bbcvlm("", 61444)))
                {
                    tag.xgrkty = mjnrbx.afcj().epfdlz(tag.xgrkty);
                }
                if (tag.xgrktw.Equals(dttmlo.bbcvlm("", 63278)))
                {
                    tag.xgrkty = mjnrbx.afcj().epfdlz(tag.xgrkty);
                }
                if (tag.xgrktw.Equals(dttmlo.bbcvlm("", 60347)))
                {
                    tag.xgrkty = mjnrbx.afcj().epfdlz(tag.xgrkty);
                }
                if (tag.xgrktw.Equals(dttmlo.bbcvlm("", 59090)))
                {
                    tag.xgrkty = mjnrbx.afcj().epfdlz(tag.xgrkty);
                }
                if (tag.xgrktw.Equals(dttmlo.bbcvlm("", 63218)))
                {
                    tag.xgrkty = mjnrbx.afcj().epfdlz(tag.xgrkty);
                }
                if (tag.xgrktw.Equals(dttmlo.bbcvlm("", 62377)))
                {
                    tag.xgrkty = mjnrbx.afcj().epfdlz(tag.xgrkty);
                }
                if (tag.xgrktw.Equals(dttmlo.bbcvlm("", 60874)))
                {
                    tag.xgrkty = mjnrbx.afcj().epfdlz(tag.xgrkty);
                }
                if (tag.xgrktw.Equals(dttmlo.bbcvlm("", 62453)))
                {
                    tag.xgrkty = mjnrbx.afcj().epfdma(tag.xgrkty);
                }
            }
            if (mjnrbx.afco())
            {
                // In afco mode this tag name commits the current collection; the other names only
                // add to tagCount.
                if (tag.xgrktw.Equals(dttmlo.bbcvlm("", 60315)))
                {
                    CommitPendingBlock();
                }
                if (tag.xgrktw.Equals(dttmlo.bbcvlm("", 59989)))
                {
                    tagCount += dttmln.egwpxv(2);
                }
                if (tag.xgrktw.Equals(dttmlo.bbcvlm("", 62490)))
                {
                    tagCount += dttmln.egwpxv(2);
                }
                if (tag.xgrktw.Equals(dttmlo.bbcvlm("", 62490)))
                {
                    tagCount += dttmln.egwpxv(2);
                }
            }
            // The xgrkuc value decides whether the tag is added to or removed from ybeffk.
            if (tag.xgrkuc == dttmln.egwpxv(1))
            {
                mjnrbx.afcg().ybeffk.edjgvq(tag);
            }
            if (tag.xgrkuc == dttmln.egwpxv(5) || tag.xgrkuc == dttmln.egwpxv(22))
            {
                mjnrbx.afcg().ybeffk.edjgvr(tag);
            }
            // Modes 0 and 1 flush pending text first so output keeps document order. They then
            // echo the tag's ToString() unless its name is in handledTags.
            switch (mode)
            {
                case 0:
                    if (!handledTags.Contains(tag.xgrktw))
                    {
                        FlushText();
                        WriteText(tag.ToString());
                    }
                    result = dttmln.egwpxv(2) != 0;
                    break;
                case 1:
                    if (!handledTags.Contains(tag.xgrktw))
                    {
                        FlushText();
                        WriteText(tag.ToString());
                    }
                    result = dttmln.egwpxv(2) != 0;
                    break;
                case 2:
                    handledTags.Contains(tag.xgrktw);
                    result = dttmln.egwpxv(2) != 0;
                    break;
                // Any other mode skips echoing and returns the value derived from egwpxv(0).
                default:
                    result = dttmln.egwpxv(0) != 0;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Writes the buffer and then resets it. An empty buffer writes nothing except any afcl
        /// prefix that WriteText adds.
        /// </summary>
        private void FlushText()
        {
            WriteText(textBuffer.ToString());
            xsdyup();
        }

        private void WriteText(string text)
        {
            // When mjnrbx.afcl() holds, a fixed dttkhm goes out before the text and yjybyx is
            // called, even if the text itself is empty.
            if (mjnrbx.afcl())
            {
                output.uerovn(new dttkhm(dttmlo.bbcvlm("", 59906)));
                mjnrbx.yjybyx(dttmln.egwpxv(0) != 0);
            }
            if (text.Length > dttmln.egwpxv(0))
            {
                output.uerovn(new dttkhm(text));
            }
        }

        public override void xsdyup()
        {
            textBuffer = new StringBuilder();
        }

        public void xsdyur(string text)
        {
            if (text.StartsWith(dttmlo.bbcvlm("", 62273)))
            {
                return;
            }
            if (text.StartsWith(dttmlo.bbcvlm("", 57744)))
            {
                return;
            }
            if (text.StartsWith(dttmlo.bbcvlm("", 59329)))
            {
                return;
            }
        }

        public void xsdyuq(string text)
        {
            // Nothing is built without buffered text, so an empty buffer ignores every prefix.
            if (textBuffer.Length == 0)
            {
                return;
            }
            if (text.StartsWith(dttmlo.bbcvlm("", 59389)))
            {
                dttkhi block = new dttkhi();
                // Attributes are looked up under the same prefix that the text was matched on.
                Hashtable attributes = mjnrbx.afcg().ybeffk.afcd(dttmlo.bbcvlm("", 59389));
                // Hashtable returns null for an absent key, which sends fontName to the default
                // below. A non-string value makes the cast throw.
                string fontName = (string)attributes[dttmlo.bbcvlm("", 60530)];
                block.ftjtok(textBuffer.ToString());
                // The buffer's contents are taken into the block before the buffer is replaced, so
                // the characters that follow start a new block.
                textBuffer = new StringBuilder(dttmln.egwpxv(29));
                if (fontName == null)
                {
                    fontName = dttmlo.bbcvlm("", 57750);
                }
                dttkjm fontSource = (dttkjm)(object)mjnrbx.afcu(dttmlo.bbcvlm("", 62885));
                int style = dttmln.egwpxv(0);
                dttkkf baseFont = fontSource.afbs(fontName);
                // When present, each of three attribute keys ORs its own bit into style; the
                // values of those attributes are not read.
                if (attributes.ContainsKey(dttmlo.bbcvlm("", 57477)))
                {
                    style |= dttmln.egwpxv(2);
                }
                if (attributes.ContainsKey(dttmlo.bbcvlm("", 62248)))
                {
                    style |= dttmln.egwpxv(5);
                }
                if (attributes.ContainsKey(dttmlo.bbcvlm("", 62654)))
                {
                    style |= dttmln.egwpxv(1);
                }
                // Without a base font the block keeps whatever wunndo it had. Otherwise a font is
                // derived from baseFont.pmrote with agap(41), the style bits and a dttkbp built
                // from three egwpxv(0) values.
                if (baseFont != null)
                {
                    dttkkf font = dttkmb.prcdib(baseFont.pmrote, dttmln.agap(41), style, new dttkbp(dttmln.egwpxv(0), dttmln.egwpxv(0), dttmln.egwpxv(0)));
                    block.wunndo = font;
                }
                if (pendingBlock == null)
                {
                    pendingBlock = new dttkmp();
                }
                pendingBlock.xotvfr(block);
                return;
            }
            // These prefixes are accepted but produce no block.
            if (text.StartsWith(dttmlo.bbcvlm("", 63297)))
            {
                return;
            }
            if (text.StartsWith(dttmlo.bbcvlm("", 63443)))
            {
                return;
            }
        }

        private void CommitPendingBlock()
        {
            if (pendingBlock != null)
            {
                try
                {
                    // Any exception from sbubfq is swallowed and pendingBlock is still cleared, so
                    // a failed block is dropped rather than retried.
                    mjnrbx.afci().sbubfq(pendingBlock);
                }
                catch
                {
                }
                pendingBlock = null;
            }
        }

        static dttkjl()
        {
            // Fills an array by index and copies it into handledTags. Any slot that is not
            // assigned stays null and is carried into the list.
            string[] array = new string[dttmln.egwpxv(62)];
            array[dttmln.egwpxv(0)] = dttmlo.bbcvlm("", 57706);
            array[dttmln.egwpxv(1)] = dttmlo.bbcvlm("", 59390);
            array[dttmln.egwpxv(2)] = dttmlo.bbcvlm("", 62690);
            array[dttmln.egwpxv(4)] = dttmlo.bbcvlm("", 62265);
            array[dttmln.egwpxv(5)] = dttmlo.bbcvlm("", 58811);
            array[dttmln.egwpxv(8)] = dttmlo.bbcvlm("", 58791);
            array[dttmln.egwpxv(17)] = dttmlo.bbcvlm("", 57418);
            array[dttmln.egwpxv(22)] = dttmlo.bbcvlm("", 61870);
            array[dttmln.egwpxv(33)] = dttmlo.bbcvlm("", 60542);
            array[dttmln.egwpxv(34)] = dttmlo.bbcvlm("", 60933);
            array[dttmln.egwpxv(35)] = dttmlo.bbcvlm("", 59640);
            array[dttmln.egwpxv(36)] = dttmlo.bbcvlm("", 61137);
            array[dttmln.egwpxv(80)] = dttmlo.bbcvlm("", 63569);
            array[dttmln.egwpxv(81)] = dttmlo.bbcvlm("", 63644);
            array[dttmln.egwpxv(82)] = dttmlo.bbcvlm("", 61655);
            handledTags = new ArrayList(array);
            // rootTags is built the same way from a shorter array whose first assigned entry
            // repeats the first handledTags entry.
            array = new string[dttmln.egwpxv(2)];
            array[dttmln.egwpxv(0)] = dttmlo.bbcvlm("", 57706);
            rootTags = new ArrayList(array);
        }
    }
}
