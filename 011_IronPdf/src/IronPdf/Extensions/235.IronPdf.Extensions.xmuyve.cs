/*
 * Manages a list of content streams that can be extended, merged or enumerated, and defines a
 * cross-reference stream type. xmuytt's source constructor accepts only an existing list whose
 * items all wrap xmuypg objects. Before the first stream is appended, WrapContents edits the bytes
 * of the first and last existing streams, and a single-entry list is written as that entry alone.
 * xmuytu keeps a list of three-field entries, and its nested atcuht declares the PDF
 * cross-reference stream keys /Index, /Prev, /Size, /Type and /W, which are turned into cached
 * metadata.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed partial class xmuytt : xmuyoz
    {
        /// <summary>
        /// Ensures WrapContents edits the existing streams at most once per instance, however many
        /// streams are appended later.
        /// </summary>
        private bool wrapped;

        /// <summary>
        /// Checks every item before accepting the list: each must be an xmuyuv wrapping an xmuypg,
        /// which is passed to a new xmuyts. Any other item throws InvalidOperationException, so a
        /// partly valid list is rejected.
        /// </summary>
        internal xmuytt(xmuyoz source)
            : base(source)
        {
            int count = cbccnl.Count;
            for (int i = xmuzqi.dmgoao(0); i < count; i += xmuzqi.dmgoao(1))
            {
                if (cbccnl[i] is xmuyuv entry && entry.utvtrd is xmuypg)
                {
                    new xmuyts((xmuypg)entry.utvtrd);
                    continue;
                }
                throw new InvalidOperationException("GKWVRCWMPWCUIXEQZHAJ");
            }
        }

        public xmuytt(xmuyph owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Runs only from okfrgs, so it happens before a new stream is added. A list of one entry
        /// gets rltaey on that stream and no byte changes. An empty list does nothing, though the
        /// flag is still set. With several entries, extra bytes go in front of the first stream's
        /// data and after the last stream's data.
        /// </summary>
        private void WrapContents()
        {
            if (wrapped)
            {
                return;
            }
            wrapped = true;
            int count = cbccnl.Count;
            if (count == xmuzqi.dmgoao(1))
            {
                ((xmuyts)((xmuyuv)cbccnl[xmuzqi.dmgoao(0)]).utvtrd).rltaey();
                return;
            }
            if (count <= xmuzqi.dmgoao(1))
            {
                return;
            }
            int length;
            byte[] buffer;
            xmuyts stream = (xmuyts)((xmuyuv)cbccnl[xmuzqi.dmgoao(0)]).utvtrd;
            if (stream != null && stream.ebiuea != null)
            {
                length = stream.ebiuea.prctsu;
                // Grows the buffer at the front: the original data is copied at offset dmgoao(3),
                // and the dictionary's Length is set to the new size so it matches the bytes that
                // will be written.
                buffer = new byte[length + xmuzqi.dmgoao(3)];
                buffer[xmuzqi.dmgoao(0)] = (byte)xmuzqi.dmgoao(157);
                buffer[xmuzqi.dmgoao(1)] = (byte)xmuzqi.dmgoao(15);
                Array.Copy(stream.ebiuea.prctsw, xmuzqi.dmgoao(0), buffer, xmuzqi.dmgoao(3), length);
                stream.ebiuea.prctsw = buffer;
                stream.ebiudz.wkaizx("Length", length + xmuzqi.dmgoao(3));
            }
            // Steps on the first stream leave the last stream alone unless they are the same
            // object, which cannot happen here because there are at least two entries.
            stream = (xmuyts)((xmuyuv)cbccnl[count - xmuzqi.dmgoao(1)]).utvtrd;
            if (stream == null || stream.ebiuea == null)
            {
                return;
            }
            length = stream.ebiuea.prctsu;
            // The original data keeps offset zero, and the added bytes follow it. Length is
            // updated to match the enlarged buffer.
            buffer = new byte[length + xmuzqi.dmgoao(4)];
            Array.Copy(stream.ebiuea.prctsw, xmuzqi.dmgoao(0), buffer, xmuzqi.dmgoao(0), length);
            buffer[length] = (byte)xmuzqi.dmgoao(36);
            buffer[length + xmuzqi.dmgoao(1)] = (byte)xmuzqi.dmgoao(130);
            buffer[length + xmuzqi.dmgoao(3)] = (byte)xmuzqi.dmgoao(15);
            stream.ebiuea.prctsw = buffer;
            stream.ebiudz.wkaizx("Length", length + xmuzqi.dmgoao(4));
        }

        /// <summary>
        /// Writes a single content entry by itself. Any other count, including zero, goes through
        /// the base class's list output.
        /// </summary>
        internal override void xigsyx(xmuyrv writer)
        {
            if (cbccnl.Count == xmuzqi.dmgoao(1))
            {
                cbccnl[xmuzqi.dmgoao(0)].xigsyx(writer);
            }
            else
            {
                base.xigsyx(writer);
            }
        }

        /// <summary>
        /// Wrapping must happen before the Add. Otherwise the new stream would count as the last
        /// stream and get the trailing bytes.
        /// </summary>
        public xmuyts okfrgs()
        {
            WrapContents();
            xmuyts stream = new xmuyts(qhbuut);
            qhbuut.xovdqu.vvcmxr(stream);
            cbccnl.Add(stream.qhbuur);
            return stream;
        }

        /// <summary>
        /// Joins every entry's prctsv bytes into one buffer, with a separator byte placed before
        /// each piece, the first one included. For two pieces of 3 and 5 bytes, the result is
        /// 1+3+1+5 = 10 bytes. The returned stream is not added to this list. Any entry that does
        /// not wrap an xmuypg causes a cast failure.
        /// </summary>
        public xmuyts okfrgt()
        {
            byte[] array = new byte[xmuzqi.dmgoao(0)];
            foreach (xmuyuv item in cbccnl)
            {
                xmuypg content = (xmuypg)item.utvtrd;
                byte[] previous = array;
                byte[] data = content.ebiuea.prctsv;
                array = new byte[previous.Length + data.Length + xmuzqi.dmgoao(1)];
                previous.CopyTo(array, xmuzqi.dmgoao(0));
                array[previous.Length] = (byte)xmuzqi.dmgoao(15);
                data.CopyTo(array, previous.Length + xmuzqi.dmgoao(1));
            }
            xmuyts stream = new xmuyts(qhbuut);
            stream.ebiuea = new xmuypg.tlqxbz(array, stream);
            return stream;
        }

        public IEnumerator<xmuyts> okfrgu()
        {
            return new StreamEnumerator(this);
        }

        /// <summary>
        /// A null argument throws. Otherwise the work goes to okfrgq with the converted value.
        /// </summary>
        public xmuyts okfrgw(xmuysv value)
        {
            if (value == null)
            {
                throw new ArgumentNullException("GKWVRRSISSY");
            }
            return okfrgq(value.xbgfsf());
        }

        /// <summary>
        /// Reads the owner's list while it runs, so the count is checked again on every call rather
        /// than captured at creation.
        /// </summary>
        private class StreamEnumerator : IEnumerator<xmuyts>, IDisposable, IEnumerator
        {
            private readonly xmuytt owner;

            private xmuyts current;

            private int position;

            public xmuyts Current
            {
                get
                {
                    // Position -1 means MoveNext has not yet been called. A position at or past
                    // Count means the end was reached. Both throw rather than return a stale
                    // stream.
                    if (position == -1 || position >= owner.cbccnl.Count)
                    {
                        throw new InvalidOperationException(xmuynf.aruegv);
                    }
                    return current;
                }
            }

            object IEnumerator.Current => Current;

            internal StreamEnumerator(xmuytt owner)
            {
                this.owner = owner;
                position = -1;
            }

            public bool MoveNext()
            {
                // Once past the last index, the position is pinned to Count. Later calls keep
                // returning false, and Current keeps throwing.
                if (position >= owner.cbccnl.Count - xmuzqi.dmgoao(1))
                {
                    position = owner.cbccnl.Count;
                    return false;
                }
                position += xmuzqi.dmgoao(1);
                current = (xmuyts)((xmuyuv)owner.cbccnl[position]).utvtrd;
                return true;
            }

            public void Reset()
            {
                current = null;
                position = -1;
            }

            public void Dispose()
            {
            }
        }
    }

    internal sealed class xmuytu : xmuyve
    {
        /// <summary>
        /// Entries for the cross-reference stream. Each one holds three unsigned fields.
        /// </summary>
        public readonly List<atcuhs> xovdtp = new List<atcuhs>();

        internal override xmuyoy yyriff => atcuht.gkwvqi;

        public xmuytu(xmuyph owner)
            : base(owner)
        {
        }

        public class atcuht : uyxogh
        {
            [xmuyoj(xmuyoi.vatyso | xmuyoi.vatytg)]
            public const string dbsigx = "/Index";

            [xmuyoj(xmuyoi.vatysk | xmuyoi.vatytg)]
            public const string dbsice = "/Prev";

            [xmuyoj(xmuyoi.vatysk | xmuyoi.vatyth)]
            public const string dbsigy = "/Size";

            [xmuyoj(xmuyoi.vatysh | xmuyoi.vatyth, qjunmm = "XRef")]
            public const string dbsibr = "/Type";

            [xmuyoj(xmuyoi.vatyso | xmuyoi.vatyth)]
            public const string dbsigv = "/W";

            private static xmuyoy cachedMeta;

            /// <summary>
            /// Builds the metadata once by reflecting over atcuht and its key attributes, then
            /// serves the cached result from then on.
            /// </summary>
            public static xmuyoy gkwvqi
            {
                get
                {
                    xmuyoy meta = cachedMeta;
                    if (meta == null)
                    {
                        meta = xmuyow.mifpiv(typeof(atcuht));
                        cachedMeta = meta;
                    }
                    return meta;
                }
            }

            /// <summary>
            /// Maps a few specific inputs to fixed negative results. Every other input gives -1.
            /// </summary>
            internal static int nxadib(int value)
            {
                switch (value)
                {
                    default:
                        return -1;
                    case 166:
                        return -40;
                    case 172:
                        return -38;
                    case 173:
                        return -44;
                    case 178:
                        return -39;
                    case 179:
                        return -34;
                    case 180:
                        return -37;
                }
            }
        }

        public struct atcuhs
        {
            public uint qnvryz;
            public uint qnvrza;
            public uint qnvrzb;
        }
    }
}
