/*
 * Turns a stream of character and node callbacks from a host into items for an output sink,
 * choosing its behaviour each time by asking the host (tvwfwo). When phwmfg holds, characters are
 * buffered and flushed as fvdyma items, and some node values are rewritten by the host's phwmer
 * helper before being written. When phwmff holds, buffered text becomes fvdyfw items that collect
 * in pendingItems until they are handed to the host's phwmep target. A constructor taking a host,
 * or lnedug, must run before any callback, because they bind output, context and outputMode and
 * create the buffer. After node handling, outputMode decides whether a node not in the filtered
 * list is written.
 */
using System;
using System.Collections;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class fvdyke : fvdykc, fvdyjv, fvdyio
    {
        /// <summary>
        /// Holds one entry, the same value as the first entry of filteredTagNames.
        /// </summary>
        static ArrayList defaultTagNames;
        /// <summary>
        /// Names checked by xcffmv in output modes 0 and 1; a node whose vwabmp is listed here is
        /// not written. The array is sized by igfdbs(81) but only some slots are filled, so the
        /// rest stay null inside the list.
        /// </summary>
        static readonly ArrayList filteredTagNames;
        /// <summary>
        /// Collects characters between flushes; xcffmy replaces it with a new builder instead of
        /// clearing it.
        /// </summary>
        StringBuilder buffer;
        /// <summary>
        /// Read from the host: 0 and 1 write unfiltered nodes, 2 writes none and reports true, and
        /// any other value makes xcffmv return the false comparison.
        /// </summary>
        int outputMode;
        fvdyfx context;
        /// <summary>
        /// Null means nothing is pending; created on demand and set back to null by ReleasePending.
        /// </summary>
        fvdyhd pendingItems;
        fvdylk output;
        /// <summary>
        /// Raised by xcffmv for two node names while phwmff holds.
        /// </summary>
        int matchCount;

        static fvdyke()
        {
            string[] vals01 = new string[fvedlp.igfdbs(1)];
            vals01[fvedlp.igfdbs(0)] = fvedlo.igfdbp(489353);
            defaultTagNames = new ArrayList(vals01);
            string[] vals = new string[fvedlp.igfdbs(81)];
            vals[fvedlp.igfdbs(0)] = fvedlo.igfdbp(489353);
            vals[fvedlp.igfdbs(1)] = fvedlo.igfdbp(489357);
            vals[fvedlp.igfdbs(2)] = fvedlo.igfdbp(489365);
            vals[fvedlp.igfdbs(3)] = fvedlo.igfdbp(489368);
            vals[fvedlp.igfdbs(13)] = fvedlo.igfdbp(489315);
            vals[fvedlp.igfdbs(26)] = fvedlo.igfdbp(489319);
            vals[fvedlp.igfdbs(32)] = fvedlo.igfdbp(489323);
            vals[fvedlp.igfdbs(33)] = fvedlo.igfdbp(489320);
            vals[fvedlp.igfdbs(4)] = fvedlo.igfdbp(489334);
            vals[fvedlp.igfdbs(31)] = fvedlo.igfdbp(489340);
            vals[fvedlp.igfdbs(14)] = fvedlo.igfdbp(489290);
            vals[fvedlp.igfdbs(59)] = fvedlo.igfdbp(489298);
            vals[fvedlp.igfdbs(58)] = fvedlo.igfdbp(489306);
            vals[fvedlp.igfdbs(79)] = fvedlo.igfdbp(489248);
            vals[fvedlp.igfdbs(80)] = fvedlo.igfdbp(489263);
            filteredTagNames = new ArrayList(vals);
        }

        /// <summary>
        /// Binds nothing, so lnedug has to run before any callback touches buffer or output.
        /// </summary>
        public fvdyke() : base(null)
        {
            
        }

        public fvdyke(fvdyjt host) : base(host)
        {
            output = host.phwmev();
            context = host.phwmep();
            outputMode = host.phwmem();
            xcffmy();
            // Registers this handler with wetmyo; xcffmr later passes the same object to utqcmb.
            if (tvwfwo.phwmff())
            {
                tvwfwo.phwmew().wetmyo.utqclr(this);
            }
        }

        /// <summary>
        /// Hands the collected items to the target returned by tvwfwo.phwmep(), not to the cached
        /// context field. Any exception is swallowed, and the list is dropped either way, so a
        /// failed hand-off is not retried.
        /// </summary>
        void ReleasePending()
        {
            if (pendingItems != null)
            {
                try
                {
                    tvwfwo.phwmep().yqmvhk(pendingItems);
                }
                catch
                {
                }

                pendingItems = null;
            }
        }

        /// <summary>
        /// Writes the buffer even when it is empty, relying on WriteText to skip empty text, then
        /// starts a fresh buffer.
        /// </summary>
        void FlushBuffer()
        {
            WriteText(buffer.ToString());
            xcffmy();
        }

        void WriteText(string text)
        {
            // When phwmfl holds, a fixed item is written ahead of the text and phwmfu is then
            // called with the comparison result.
            if (tvwfwo.phwmfl())
            {
                output.neyfcl(new fvdyma(fvedlo.igfdbp(486769)));
                tvwfwo.phwmfu(fvedlp.igfdbs(0) != 0);
            }

            if (text.Length > fvedlp.igfdbs(0))
            {
                output.neyfcl(new fvdyma(text));
            }
        }

        public void uxiyxy(string value)
        {
        }

        /// <summary>
        /// Does nothing while the buffer is empty; if the value lacks the fixed prefix, the
        /// buffered text is kept for later.
        /// </summary>
        public void uxiyxz(string value)
        {
            if (buffer.Length == 0)
            {
                return;
            }

            if (value.StartsWith(fvedlo.igfdbp(486750)))
            {
                fvdyfw item = new fvdyfw();
                item.axaelf(buffer.ToString());
                // Starts a new builder with an initial capacity, so the text just captured is not
                // written again by a later flush.
                buffer = new StringBuilder(fvedlp.igfdbs(25));

                string sourceUrl = fvedlo.igfdbp(486750);
                // Settings are looked up by the fixed prefix string rather than by the incoming
                // value.
                Hashtable settings = tvwfwo.phwmew().wetmyo.utqclu(sourceUrl);
                string sourceName = (string)settings[(object)fvedlo.igfdbp(486699)];
                if (sourceName == null)
                {
                    sourceName = fvedlo.igfdbp(486708);
                }

                fvdykf registry = (fvdykf)tvwfwo.phwmeo(fvedlo.igfdbp(486714));
                fvdygc source = registry.kcpwdw(sourceName);

                // Each of three keys found in the settings adds its bit; for example, with only
                // the first and third keys present, flags is igfdbs(1) | igfdbs(13).
                int flags = fvedlp.igfdbs(0);
                if (settings.ContainsKey((object)fvedlo.igfdbp(486658)))
                {
                    flags |= fvedlp.igfdbs(1);
                }

                if (settings.ContainsKey((object)fvedlo.igfdbp(486675)))
                {
                    flags |= fvedlp.igfdbs(2);
                }

                if (settings.ContainsKey((object)fvedlo.igfdbp(486626)))
                {
                    flags |= fvedlp.igfdbs(13);
                }

                fvdygc target = fvdygd.gxfcrx(source.njrond, fvedlp.igfdbu(46),
                    flags, new fvdyfs(fvedlp.igfdbs(0), fvedlp.igfdbs(0), fvedlp.igfdbs(0)));
                item.uyhlwk = target;
                if (pendingItems == null)
                {
                    pendingItems = new fvdyhd();
                }

                pendingItems.wthygx(item);
            }
        }

        /// <summary>
        /// Writes any text still buffered before calling utqcmb for this handler.
        /// </summary>
        public override bool xcffmr()
        {
            if (tvwfwo.phwmfg())
            {
                if (buffer.Length > fvedlp.igfdbs(0))
                {
                    FlushBuffer();
                }
            }

            tvwfwo.phwmew().wetmyo.utqcmb(this);
            return fvedlp.igfdbs(1) != 0;
        }

        public override bool xcffmt(int character)
        {
            bool handled = fvedlp.igfdbs(1) != 0;
            kknlwt(character);
            if (tvwfwo.phwmfg())
            {
                // Flushes before appending once the length exceeds the threshold, so the buffer
                // stays bounded in size.
                if (buffer.Length > fvedlp.igfdbs(15))
                {
                    FlushBuffer();
                }

                buffer.Append((char)character);
            }

            if (tvwfwo.phwmff())
            {
                buffer.Append((char)character);
            }

            return handled;
        }

        /// <summary>
        /// On the phwmfg path, it flushes the buffer and then writes a fixed closing text. On the
        /// phwmff path, leftover text becomes one last item and every pending item is released; the
        /// buffer itself is not reset there.
        /// </summary>
        public override bool xcffmu()
        {
            kknlwu();
            if (tvwfwo.phwmfg())
            {
                if (buffer.Length > fvedlp.igfdbs(0))
                {
                    FlushBuffer();
                }

                WriteText(fvedlo.igfdbp(486608));
            }

            if (!tvwfwo.phwmff())
            {
                return fvedlp.igfdbs(1) != 0;
            }

            if (buffer.Length > fvedlp.igfdbs(0))
            {
                if (pendingItems == null)
                {
                    pendingItems = new fvdyhd();
                }

                fvdyfw item = new fvdyfw();
                item.axaelf(buffer.ToString());
                pendingItems.wthygx(item);
            }

            if (pendingItems != null)
            {
                ReleasePending();
            }

            return fvedlp.igfdbs(1) != 0;
        }

        public override bool xcffmv(fvdykn node)
        {
            kknlwv(node);

            if (tvwfwo.phwmfg())
            {
                // Rewrites vwabmv in place before the node is written below, so the written output
                // carries the rewritten value. One name goes through qktqqj, nine go through
                // qktqqi and one goes through qktqqk.
                if (node.vwabmp.Equals(fvedlo.igfdbp(486614)))
                {
                    node.vwabmv = tvwfwo.phwmer().qktqqj(node.vwabmv);
                }

                if (node.vwabmp.Equals(fvedlo.igfdbp(486612)))
                {
                    node.vwabmv = tvwfwo.phwmer().qktqqi(node.vwabmv);
                }

                if (node.vwabmp.Equals(fvedlo.igfdbp(486617)))
                {
                    node.vwabmv = tvwfwo.phwmer().qktqqi(node.vwabmv);
                }

                if (node.vwabmp.Equals(fvedlo.igfdbp(486622)))
                {
                    node.vwabmv = tvwfwo.phwmer().qktqqi(node.vwabmv);
                }

                if (node.vwabmp.Equals(fvedlo.igfdbp(486566)))
                {
                    node.vwabmv = tvwfwo.phwmer().qktqqi(node.vwabmv);
                }

                if (node.vwabmp.Equals(fvedlo.igfdbp(486579)))
                {
                    node.vwabmv = tvwfwo.phwmer().qktqqi(node.vwabmv);
                }

                if (node.vwabmp.Equals(fvedlo.igfdbp(486587)))
                {
                    node.vwabmv = tvwfwo.phwmer().qktqqi(node.vwabmv);
                }

                if (node.vwabmp.Equals(fvedlo.igfdbp(486528)))
                {
                    node.vwabmv = tvwfwo.phwmer().qktqqi(node.vwabmv);
                }

                if (node.vwabmp.Equals(fvedlo.igfdbp(486536)))
                {
                    node.vwabmv = tvwfwo.phwmer().qktqqi(node.vwabmv);
                }

                if (node.vwabmp.Equals(fvedlo.igfdbp(486544)))
                {
                    node.vwabmv = tvwfwo.phwmer().qktqqi(node.vwabmv);
                }

                if (node.vwabmp.Equals(fvedlo.igfdbp(486553)))
                {
                    node.vwabmv = tvwfwo.phwmer().qktqqk(node.vwabmv);
                }
            }

            if (tvwfwo.phwmff())
            {
                // This name ends the current batch by releasing pending items.
                if (node.vwabmp.Equals(fvedlo.igfdbp(486558)))
                {
                    ReleasePending();
                }

                if (node.vwabmp.Equals(fvedlo.igfdbp(486498)))
                {
                    matchCount += fvedlp.igfdbs(1);
                }

                if (node.vwabmp.Equals(fvedlo.igfdbp(486511)))
                {
                    matchCount += fvedlp.igfdbs(1);
                }

                if (node.vwabmp.Equals(fvedlo.igfdbp(486511)))
                {
                    matchCount += fvedlp.igfdbs(1);
                }
            }

            // These vwabmq kinds are reported to wetmyo whatever the mode.
            if (node.vwabmq == fvedlp.igfdbs(13))
            {
                tvwfwo.phwmew().wetmyo.utqcmk(node);
            }

            if (node.vwabmq == fvedlp.igfdbs(2) || node.vwabmq == fvedlp.igfdbs(3))
            {
                tvwfwo.phwmew().wetmyo.utqcmh(node);
            }

            switch (outputMode)
            {
                case 0:
                    if (!filteredTagNames.Contains(node.vwabmp))
                    {
                        // Flushing first keeps buffered text ahead of the node's text in the
                        // output.
                        FlushBuffer();
                        WriteText(node.ToString());
                    }

                    return fvedlp.igfdbs(1) != 0;
                case 1:
                    if (!filteredTagNames.Contains(node.vwabmp))
                    {
                        FlushBuffer();
                        WriteText(node.ToString());
                    }

                    return fvedlp.igfdbs(1) != 0;
                case 2:
                    return fvedlp.igfdbs(1) != 0;
                default:
                    return fvedlp.igfdbs(0) != 0;
            }
        }

        /// <summary>
        /// Makes sure a list exists, so a later release has somewhere to put items.
        /// </summary>
        public override bool xcffmw()
        {
            kknlww();
            if (tvwfwo.phwmff())
            {
                if (pendingItems == null)
                {
                    pendingItems = new fvdyhd();
                }
            }

            return fvedlp.igfdbs(1) != 0;
        }

        /// <summary>
        /// Flushes pending text only in phwmfg mode and only when the buffer is non-empty.
        /// </summary>
        public override bool xcffmx()
        {
            if (tvwfwo.phwmfg() && buffer.Length > fvedlp.igfdbs(0))
            {
                FlushBuffer();
            }

            return fvedlp.igfdbs(1) != 0;
        }

        /// <summary>
        /// Rebinds to a new host with the same steps as the constructor and also sets tvwfwo. The
        /// buffer is reset, but pendingItems and matchCount keep their values.
        /// </summary>
        public override void lnedug(fvdyjt host)
        {
            tvwfwo = host;
            output = host.phwmev();
            outputMode = host.phwmem();
            context = host.phwmep();
            xcffmy();
            if (tvwfwo.phwmff())
            {
                tvwfwo.phwmew().wetmyo.utqclr(this);
            }
        }

        public override void xcffmy()
        {
            buffer = new StringBuilder();
        }
    }
}
