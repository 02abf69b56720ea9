/*
 * Turns a document model into one byte stream. tmkzsn holds the shared state: a body cache, a
 * header object, a settings object, a mapper and the random numbers it has issued. tmkzso keeps
 * the header tables that tmkzsn writes ahead of the body. Elements given to gfbtcn go either to
 * the header's info group or straight into the current body cache. gfbtco encodes text one
 * character at a time. gfbtcy writes the finished output in a single pass, so header and body
 * content must be added before it runs.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class tmkzsn : tmkzpv
    {
        public tmkzsn()
            : base(null)
        {
            // The body cache starts as tmkztb, the same type gfbtcv falls back to when building
            // another cache throws an IOException.
            dataCache = new tmkztb();
            mapper = new tmkzpw(this);
            documentHeader = new tmkzso(this);
            // fsxrcw runs on the header before settings is assigned below, so at this point gfbtcr
            // still returns null.
            documentHeader.fsxrcw();
            // usedRandomNumbers keeps every value gfbtcu has handed out, so this instance never
            // returns the same one twice.
            usedRandomNumbers = new ArrayList();
            settings = new tmkzsp(this);
        }


        /// <summary>
        /// The byte sequences are built once per process from encoded resources and shared by all
        /// instances; random is shared as well, which is why gfbtcu locks it.
        /// </summary>
        static tmkzsn()
        {
            escapedCharPrefix = tmkznc.xjvbhw(tmlesr.cilcds(500138));
            tableCharPrefix = tmkznc.xjvbhw(tmlesr.cilcds(500052));
            alternateBreak = tmkznc.xjvbhw(tmlesr.cilcds(500056));
            matchPattern = tmkznc.xjvbhw(tmlesr.cilcds(500094));
            patternReplacement = tmkznc.xjvbhw(tmlesr.cilcds(500039));
            defaultBreak = tmkznc.xjvbhw(tmlesr.cilcds(500080));
            specialCharSequence = tmkznc.xjvbhw(tmlesr.cilcds(500042));
            unicodePrefix = tmkznc.xjvbhw(tmlesr.cilcds(500061));
            random = new Random();
            documentTag = tmkznc.xjvbhw(tmlesr.cilcds(500055));
        }


        private readonly ArrayList usedRandomNumbers;
        private bool optionEnabled;
        /// <summary>
        /// Not readonly because gfbtcv swaps the implementation. gfbtcn writes into whichever cache
        /// is current, so switching caches after adding elements drops the earlier cache from this
        /// object.
        /// </summary>
        private tmkzsw dataCache;
        private readonly tmkzso documentHeader;
        private readonly tmkzsp settings;
        private tmkzps lastElement;
        private readonly tmkzpw mapper;
        private static readonly byte[] escapedCharPrefix;
        private static readonly byte[] tableCharPrefix;
        private static readonly byte[] alternateBreak;
        private static readonly byte[] matchPattern;
        private static readonly byte[] patternReplacement;
        private static readonly byte[] defaultBreak;
        private static readonly byte[] specialCharSequence;
        private static readonly byte[] unicodePrefix;
        private static readonly Random random;
        private static readonly byte[] documentTag;


        /// <summary>
        /// Compares successive characters of text from position against the bytes of pattern. The
        /// caller must make sure enough characters remain, which gfbtco checks before calling.
        /// </summary>
        private static bool MatchesAt(string text, int position, byte[] pattern)
        {
            for (int index = tmless.cilcdv(0); index < pattern.Length; index += tmless.cilcdv(2))
            {
                if (text[position++] != pattern[index])
                {
                    return tmless.cilcdv(0) != 0;
                }
            }
            return tmless.cilcdv(2) != 0;
        }


        /// <summary>
        /// tmkzsr elements go to the header's info group and never become lastElement. tmkzsc
        /// elements get lcgipy first, and then every non-tmkzsr element is written to the stream
        /// the cache provides.
        /// </summary>
        public void gfbtcn(tmkzps element)
        {
            try
            {
                if (element is tmkzsr)
                {
                    documentHeader.fsxrcx((tmkzsr)element);
                    return;
                }
                if (element is tmkzsc)
                {
                    ((tmkzsc)element).lcgipy(tmless.cilcdv(2) != 0);
                }
                // The write comes before the assignment, so an IOException, which is swallowed
                // here, leaves lastElement pointing at the previous element.
                element.yvsver(dataCache.wvxwmt());
                lastElement = element;
            }
            catch (IOException)
            {
            }
        }


        /// <summary>
        /// A null stream throws before anything is written, while null or empty text writes
        /// nothing. Each character is handled by the first rule below that matches it.
        /// </summary>
        public void gfbtco(Stream output, string text, bool useTable, bool useAlternate)
        {
            if (output == null)
            {
                throw new ArgumentException(tmlesr.cilcds(500145));
            }
            // filterFlag is read once per call, so a settings change partway through encoding has
            // no effect on this call.
            bool filterFlag = settings.thjipw();
            if (text == null)
            {
                return;
            }
            int length = text.Length;
            if (length == 0)
            {
                return;
            }
            byte[] sequence = null;
            for (int index = tmless.cilcdv(0); index < length; index += tmless.cilcdv(2))
            {
                char current = text[index];
                // Below the first threshold, one character becomes a break sequence chosen by
                // useAlternate, another becomes specialCharSequence, and every other character
                // collapses to one fixed byte.
                if (current < tmless.cilcdv(37))
                {
                    if (current == tmless.cilcdv(16))
                    {
                        sequence = useAlternate ? alternateBreak : defaultBreak;
                        output.Write(sequence, tmless.cilcdv(0), sequence.Length);
                        continue;
                    }
                    if (current == tmless.cilcdv(32))
                    {
                        output.Write(specialCharSequence, tmless.cilcdv(0), specialCharSequence.Length);
                        continue;
                    }
                    output.WriteByte((byte)tmless.cilcdv(110));
                    continue;
                }
                // These three characters are written as escapedCharPrefix followed by the
                // character cast to a byte.
                if (current == tmless.cilcdv(136) || current == tmless.cilcdv(64) || current == tmless.cilcdv(66))
                {
                    output.Write(escapedCharPrefix, tmless.cilcdv(0), escapedCharPrefix.Length);
                    output.WriteByte((byte)current);
                    continue;
                }
                // The cheap first-character and remaining-length checks run before MatchesAt, so
                // it never reads past the end of text.
                if (current == tmless.cilcdv(90) && length - index >= matchPattern.Length && MatchesAt(text, index, matchPattern))
                {
                    output.Write(patternReplacement, tmless.cilcdv(0), patternReplacement.Length);
                    // Together with the loop's own step, this moves index forward by exactly
                    // matchPattern.Length. For a five-character pattern starting at i, the next
                    // character read is the one at i+5.
                    index += matchPattern.Length - tmless.cilcdv(2);
                    continue;
                }
                // Characters up to this limit are written as one byte, taking only the low eight
                // bits of the character.
                if (current <= tmless.cilcdv(27) && !(current > tmless.cilcdv(658) && filterFlag))
                {
                    output.WriteByte((byte)current);
                    continue;
                }
                // With useTable set, a character gets tableCharPrefix and then a fixed-width slice
                // of tmkzsc.igfpmk whose offset is the character code times the slice width.
                if (useTable && current <= tmless.cilcdv(27))
                {
                    output.Write(tableCharPrefix, tmless.cilcdv(0), tableCharPrefix.Length);
                    output.Write(tmkzsc.igfpmk, current * tmless.cilcdv(4), tmless.cilcdv(4));
                    continue;
                }
                output.Write(unicodePrefix, tmless.cilcdv(0), unicodePrefix.Length);
                // The character is reinterpreted as a signed short, so codes of 0x8000 and above
                // print as negative numbers: U+00E9 gives 233, while U+8000 gives -32768, minus
                // sign included.
                short code = (short)current;
                string digits = code.ToString();
                for (int digit = tmless.cilcdv(0); digit < digits.Length; digit += tmless.cilcdv(2))
                {
                    output.WriteByte((byte)digits[digit]);
                }
                output.WriteByte((byte)tmless.cilcdv(110));
            }
        }


        public bool gfbtcp()
        {
            return optionEnabled;
        }


        /// <summary>
        /// Returns the live header, so changes made through it show up when gfbtcy writes.
        /// </summary>
        public tmkzso gfbtcq()
        {
            return documentHeader;
        }


        public tmkzsp gfbtcr()
        {
            return settings;
        }


        public tmkzps gfbtcs()
        {
            return lastElement;
        }


        public tmkzpw gfbtct()
        {
            return mapper;
        }


        /// <summary>
        /// Draws until it gets a value this instance has not issued, then records it. The lock only
        /// serializes use of the static Random, and the upper bound limits how many distinct values
        /// one instance can issue.
        /// </summary>
        public int gfbtcu()
        {
            int number;
            do
            {
                lock (random)
                {
                    number = random.Next(tmless.cilcdv(4328));
                }
            }
            while (usedRandomNumbers.Contains(number));
            usedRandomNumbers.Add(number);
            return number;
        }


        public void gfbtcv()
        {
            try
            {
                // The settings value minus an offset picks one of three cache types. Any other
                // result throws an ArgumentException, which the IOException handler does not
                // catch.
                switch (settings.thjipp() - tmless.cilcdv(2))
                {
                    case 2:
                        dataCache = new tmkzta();
                        return;
                    case 1:
                        dataCache = new tmkztb();
                        return;
                    case 0:
                        dataCache = new tmkzsz();
                        return;
                }
                throw new ArgumentException(tmlesr.cilcds(500130));
            }
            catch (IOException)
            {
                dataCache = new tmkztb();
            }
        }


        public void gfbtcw(Stream output)
        {
            // Writes a single byte only when the setting is on, and nothing otherwise.
            if (gfbtcr().thjiqa())
            {
                output.WriteByte((byte)tmless.cilcdv(16));
            }
        }


        public void gfbtcx(bool enabled)
        {
            optionEnabled = enabled;
        }


        /// <summary>
        /// Writes nothing; the complete output comes from gfbtcy instead.
        /// </summary>
        public override void yvsver(Stream output)
        {
        }


        /// <summary>
        /// Write order is fixed: prolog, document tag, header tables, cached body, then closing
        /// bytes. IOExceptions are passed on to the caller, so a failed write can leave output truncated.
        /// </summary>
        public void gfbtcy(Stream output)
        {
            output.Write(tmkzpv.igfpcd, tmless.cilcdv(0), tmkzpv.igfpcd.Length);
            output.Write(documentTag, tmless.cilcdv(0), documentTag.Length);
            documentHeader.yvsver(output);
            // The body comes from whichever cache gfbtcv selected last, or from the initial
            // tmkztb.
            dataCache.wvxwmu(output);
            output.Write(tmkzpv.igfpca, tmless.cilcdv(0), tmkzpv.igfpca.Length);
        }
    }


    internal sealed partial class tmkzso : tmkzpv
    {
        private tmkzsm codePage;
        private tmkzqn colorList;
        private tmkzqp fontList;
        /// <summary>
        /// Header and footer are stored as plain tmkznk and wrapped into tmkzsb only when written,
        /// so each setter simply replaces the earlier value.
        /// </summary>
        private tmkznk footerElement;
        private tmkzsq generator;
        private tmkznk headerElement;
        private tmkzss infoGroup;
        private tmkzry listTable;
        private tmkzst pageSetting;
        private tmkzsv protectionSetting;
        private tmkzqr stylesheetList;

        protected internal tmkzso(tmkzsn document)
            : base(document)
        {
        }

        /// <summary>
        /// Always returns a new tmkzsb, choosing the constructor by runtime type: tmkzsb and tmkzsa
        /// get their typed overloads, any other element the general one, and null the overload that
        /// takes only kind.
        /// </summary>
        private tmkzsb WrapHeaderFooter(tmkznk element, int kind)
        {
            if (element != null)
            {
                if (element is tmkzsb)
                {
                    return new tmkzsb(igfpce, (tmkzsb)element, kind);
                }
                if (element is tmkzsa)
                {
                    return new tmkzsb(igfpce, (tmkzsa)element, kind);
                }
                return new tmkzsb(igfpce, element, kind);
            }
            return new tmkzsb(igfpce, kind);
        }

        public void fsxrcx(tmkzsr infoElement)
        {
            infoGroup.fddnot(infoElement);
        }

        public void fsxrcy(tmkzrv list)
        {
            listTable.hqrxcy(list);
        }

        /// <summary>
        /// The color, font and list adders return whatever int the underlying list gives back,
        /// unchanged.
        /// </summary>
        public int fsxrcz(tmkzqm color)
        {
            return colorList.dpqvnp(color);
        }

        public int fsxrda(tmkzqo font)
        {
            return fontList.tqxwlx(font);
        }

        public int fsxrdb(tmkzrv list)
        {
            return listTable.hqrxcz(list);
        }

        public tmkzry fsxrdc()
        {
            return listTable;
        }

        public tmkzst fsxrdd()
        {
            return pageSetting;
        }

        public tmkzqq fsxrde(string styleName)
        {
            return stylesheetList.gmyryr(styleName);
        }

        public void fsxrdf(tmkzqq style)
        {
            stylesheetList.gmyrys(style);
        }

        public void fsxrdg(tmkznk footer)
        {
            footerElement = footer;
        }

        public void fsxrdh(tmkznk header)
        {
            headerElement = header;
        }

        /// <summary>
        /// The header tables are written in a fixed order. Write failures are passed on to the
        /// caller.
        /// </summary>
        public override void yvsver(Stream output)
        {
            // fsxrdi first runs against a separate tmkztc instance, so those writes never reach
            // output; it runs again at the end against the real stream.
            this.fsxrdi(new tmkztc());
            codePage.wfygwm(output);
            fontList.wfygwm(output);
            colorList.wfygwm(output);
            stylesheetList.wfygwm(output);
            listTable.wfygwm(output);
            generator.yvsver(output);
            infoGroup.yvsver(output);
            protectionSetting.wfygwm(output);
            pageSetting.wfygwm(output);
            fsxrdi(output);
        }

        public void fsxrdi(Stream output)
        {
            // Both wrappers are always built, even when no header or footer was set, and they
            // differ only in their kind value.
            tmkzsb headerGroup = this.WrapHeaderFooter(headerElement, tmless.cilcdv(2));
            tmkzsb footerGroup = this.WrapHeaderFooter(footerElement, tmless.cilcdv(4));
            // Each tag is written at most once even when both groups report true. Both groups then
            // get the matching ahueug or ahueuf call.
            if (headerGroup.ahueue() || footerGroup.ahueue())
            {
                output.Write(firstOptionTag, tmless.cilcdv(0), firstOptionTag.Length);
                headerGroup.ahueug();
                footerGroup.ahueug();
            }
            if (headerGroup.ahueud() || footerGroup.ahueud())
            {
                output.Write(secondOptionTag, tmless.cilcdv(0), secondOptionTag.Length);
                headerGroup.ahueuf();
                footerGroup.ahueuf();
            }
            // The footer group is written before the header group, and the page setting's ovfohc
            // output follows both.
            footerGroup.yvsver(output);
            headerGroup.yvsver(output);
            pageSetting.ovfohc(output);
        }

        private static readonly byte[] secondOptionTag = tmkznc.xjvbhw(tmlesr.cilcds(500064));
        private static readonly byte[] firstOptionTag = tmkznc.xjvbhw(tmlesr.cilcds(500073));
    }
}
