/*
 * Holds a stream object's data in lptpgh and its dictionary in lptpgg, and keeps them in step. The
 * constructor that copies another stream decodes that stream's data through hmhysm. hmhysn wraps
 * the raw data in fixed leading and trailing bytes. Before writing, the data may be encoded once
 * by tomnmi.jrymjx.kiiquf. The bvkcor setter applies the same encoding and marks it with a
 * dictionary entry. Whenever the data changes, a dictionary entry is refreshed from gkippj. Type
 * metadata is cached lazily in vfipyz.
 */
using System;
using System.Collections.Generic;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    internal sealed class tomnnr : tomnjf
    {
        internal tomnuy sgtfrb;

        internal tomnnr(tomnkb reference)
            : base(reference != null ? reference.ukkdvh : null)
        {
        }

        public tomnnr(tomnjg document)
            : base(document)
        {
        }

        public tomnnr(tomnjf stream)
            : base(stream)
        {
            hmhysm();
        }

        /// <summary>
        /// Runs only when data and a filter entry both exist. If tomnmi.hxgcej returns a result,
        /// that result replaces the data, the filter entry is removed and gkippj is recorded. A
        /// null result leaves the stream untouched.
        /// </summary>
        private void hmhysm()
        {
            if (lptpgh == null || lptpgh.gkippl == null)
            {
                return;
            }

            tomnjm filter = lptpgg[tomokk.bfpxhq("", 63277)];
            if (filter == null)
            {
                return;
            }

            byte[] decoded = tomnmi.hxgcej(lptpgh.gkippl, filter, tomnmg.aasfmu(lptpgh));
            if (decoded == null)
            {
                return;
            }

            lptpgh.gkippl = decoded;
            lptpgg.Remove(tomokk.bfpxhq("", 63277));
            lptpgg.fdywve(tomokk.bfpxhq("", 62384), lptpgh.gkippj);
        }

        internal void hmhysn()
        {
            if (lptpgh == null)
            {
                return;
            }

            byte[] data = lptpgh.gkippl;
            int length = data.Length;

            // Returns early on empty data, or on data that already starts with the two marker
            // bytes, so calling this twice does not wrap the data twice.
            if (length == 0 || (data[tomokh.bfpxhg(0)] == tomokh.bfpxhg(156) && data[tomokh.bfpxhg(1)] == tomokh.bfpxhg(17)))
            {
                return;
            }

            byte[] wrapped = new byte[length + tomokh.bfpxhg(6) + tomokh.bfpxhg(7)];
            wrapped[tomokh.bfpxhg(0)] = (byte)tomokh.bfpxhg(156);
            wrapped[tomokh.bfpxhg(1)] = (byte)tomokh.bfpxhg(17);
            Array.Copy(data, tomokh.bfpxhg(0), wrapped, tomokh.bfpxhg(6), length);
            wrapped[length + tomokh.bfpxhg(6)] = (byte)tomokh.bfpxhg(38);
            wrapped[length + tomokh.bfpxhg(7)] = (byte)tomokh.bfpxhg(126);
            wrapped[length + tomokh.bfpxhg(2)] = (byte)tomokh.bfpxhg(17);

            lptpgh.gkippl = wrapped;
            lptpgg.fdywve(tomokk.bfpxhq("", 58252), lptpgh.gkippj);
        }

        internal override void yfjttv(tomnlu writer)
        {
            if (sgtfrb != null)
            {
                sgtfrb.lwlpct();
            }

            if (lptpgh != null)
            {
                // Encodes only when the document setting is on and the entry at this key is empty.
                // It then fills that entry, so a later write does not encode the data again.
                if (ukkdvh.movjts.rfqjsu && lptpgg.fdywur(tomokk.bfpxhq("", 58189)).Length == 0)
                {
                    lptpgh.gkippl = tomnmi.jrymjx.kiiquf(lptpgh.gkippl, sgtfoy.movjts.rfqjsw);
                    lptpgg.fdywvg(tomokk.bfpxhq("", 58189), tomokk.bfpxhq("", 57808));
                }

                // Refreshed on every write, after any encoding, so the recorded value matches the
                // bytes actually written.
                lptpgg.fdywve(tomokk.bfpxhq("", 58043), lptpgh.gkippj);
            }

            base.yfjttv(writer);
        }

        internal override tomnix xhghda
        {
            get { return tomnnr.vfipyz.yrjrww; }
        }

        public bool bvkcor
        {
            set
            {
                // Setting false does nothing. An existing entry at this key means the data is
                // already encoded, which prevents a second pass of kiiquf.
                if (!value || lptpgg[tomokk.bfpxhq("", 57589)] != null)
                {
                    return;
                }

                lptpgh.gkippl = tomnmi.jrymjx.kiiquf(lptpgh.gkippl, sgtfoy.movjts.rfqjsw);
                lptpgg.fdywve(tomokk.bfpxhq("", 61971), lptpgh.gkippj);
                lptpgg.fdywvg(tomokk.bfpxhq("", 57589), tomokk.bfpxhq("", 62847));
            }
        }

        /// <summary>
        /// Initializes and caches type metadata
        /// </summary>
        internal sealed class vfipyz : tomnjf.hbayay.glrdvy
        {
            private static tomnix wjgyjt;

            /// <summary>
            /// Gets the type cache information
            /// </summary>
            public static tomnix yrjrww
            {
                get
                {
                    // Built on first access and reused afterwards.
                    tomnix cached = wjgyjt;
                    if (cached == null)
                    {
                        cached = tomniv.cukysd(typeof(tomnnr.vfipyz));
                        wjgyjt = cached;
                    }

                    return cached;
                }
            }
        }
    }
}
