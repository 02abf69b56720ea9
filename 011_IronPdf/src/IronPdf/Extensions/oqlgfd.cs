/*
 * Parses an oqlgcs byte stream into nogrrz entries, each made of a header and a body. Entries with
 * a positive association number are grouped into nogrry objects keyed by that number, and the rest
 * go into wtyghc. The parameterless dqsmls() must run once before any query. It reads headers with
 * avln and bodies with dqsmlr(nogrrz). It does this either per entry until the stream ends, or all
 * headers first and then all bodies. Each entry keeps its exact header bytes, so ojpdeb(bool) and
 * dqsmlr(bool) can later concatenate header and body, optionally dropping two entry types.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed partial class oqlgfd
    {
        /// <summary>
        /// Holds one association group, with entries keyed by number, plus two integers taken from
        /// the body of one entry type.
        /// </summary>
        public class nogrry
        {
            private oqlgfd owner;

            public int wvufos;

            private readonly oqlfqc entries = new oqlfqc();

            /// <summary>
            /// Stays -1 unless dqsmlr(nogrrz) finds an entry of the recording type in this group.
            /// </summary>
            public int wvufot = -1;

            public int wvufou = -1;

            public nogrry(int number, oqlgfd reader)
            {
                wvufos = number;
                owner = reader;
            }

            public void ojpdeb(nogrrz entry)
            {
                // Stored by number, so a second entry with the same number replaces the first.
                entries[entry.gyagqw] = entry;
            }

            /// <summary>
            /// Writes header then body for each entry in key-enumeration order. With rewrite, two
            /// types are skipped and each header is copied before its association field at gyagqt
            /// is overwritten, so the stored gyagqr arrays stay unchanged for later calls.
            /// </summary>
            public byte[] ojpdeb(bool rewrite)
            {
                MemoryStream memoryStream = new MemoryStream();
                oqlfqd keys = entries.rosiwd.ymitic();
                try
                {
                    while (keys.MoveNext())
                    {
                        int key = (int)keys.Current;
                        nogrrz entry = (nogrrz)entries[key];
                        if (rewrite && (entry.gyagqy == oqlkwl.mkhgyn(104) || entry.gyagqy == oqlkwl.mkhgyn(102)))
                        {
                            continue;
                        }
                        if (rewrite)
                        {
                            byte[] header = oqlgfd.dqsmlr(entry.gyagqr);
                            // Patching four bytes or one mirrors avln reading a long association
                            // with avir and a short one with avif.
                            if (entry.gyagqu)
                            {
                                header[entry.gyagqt] = (byte)oqlkwl.mkhgyn(0);
                                header[entry.gyagqt + oqlkwl.mkhgyn(1)] = (byte)oqlkwl.mkhgyn(0);
                                header[entry.gyagqt + oqlkwl.mkhgyn(2)] = (byte)oqlkwl.mkhgyn(0);
                                header[entry.gyagqt + oqlkwl.mkhgyn(3)] = (byte)oqlkwl.mkhgyn(1);
                            }
                            else
                            {
                                header[entry.gyagqt] = (byte)oqlkwl.mkhgyn(1);
                            }
                            memoryStream.Write(header, oqlkwl.mkhgyn(0), header.Length);
                        }
                        else
                        {
                            memoryStream.Write(entry.gyagqr, oqlkwl.mkhgyn(0), entry.gyagqr.Length);
                        }
                        memoryStream.Write(entry.gyagqo, oqlkwl.mkhgyn(0), entry.gyagqo.Length);
                    }
                }
                finally
                {
                    ((object)keys as IDisposable)?.Dispose();
                }
                return memoryStream.ToArray();
            }
        }

        /// <summary>
        /// One parsed entry; CompareTo orders entries by gyagqw.
        /// </summary>
        public class nogrrz : IComparable
        {
            /// <summary>
            /// Reference count decoded from the count field.
            /// </summary>
            public int gyagqn = -1;

            public byte[] gyagqo;

            /// <summary>
            /// Declared body length read by aviw; -1 until the header is parsed.
            /// </summary>
            public long gyagqp = -1L;

            public bool gyagqq;

            /// <summary>
            /// Exact header bytes from the entry's start through the length field.
            /// </summary>
            public byte[] gyagqr;

            public int gyagqs = -1;

            /// <summary>
            /// Offset of the association field from the header's start, used to patch header
            /// copies.
            /// </summary>
            public int gyagqt = -1;

            public bool gyagqu;

            /// <summary>
            /// Index 0 is left unused because avln fills indexes 1 through gyagqn.
            /// </summary>
            public int[] gyagqv;

            public int gyagqw;

            /// <summary>
            /// Holds gyagqn + 1 flags, or null when the count matched neither decoding branch in
            /// avln.
            /// </summary>
            public bool[] gyagqx;

            public int gyagqy = -1;

            public nogrrz(int number)
            {
                gyagqw = number;
            }

            public int CompareTo(object o)
            {
                return wiiwyu((nogrrz)o);
            }

            public int wiiwyu(nogrrz other)
            {
                // Ascending by number: comparing 5 with 9 gives -4.
                return gyagqw - other.gyagqw;
            }
        }

        public const int wtyggh = 51;

        public const int wtyggi = 49;

        public const int wtyggj = 50;

        public const int wtyggk = 62;

        public const int wtyggl = 42;

        public const int wtyggm = 38;

        public const int wtyggn = 22;

        public const int wtyggo = 43;

        public const int wtyggp = 39;

        public const int wtyggq = 23;

        public const int wtyggr = 7;

        public const int wtyggs = 6;

        public const int wtyggt = 40;

        public const int wtyggu = 36;

        public const int wtyggv = 20;

        public const int wtyggw = 4;

        public const int wtyggx = 48;

        public const int wtyggy = 16;

        public const int wtyggz = 52;

        public const int wtygha = 0;

        public const int wtyghb = 53;

        private bool wtyghe;

        /// <summary>
        /// Shared read cursor; avln and dqsmlr(nogrrz) move nhvplr and seek with kmsdrv.
        /// </summary>
        private readonly oqlgcs wtyghg;

        /// <summary>
        /// Set at the start of dqsmls() so a second call throws, even if the first one failed.
        /// </summary>
        private bool wtyghh;

        /// <summary>
        /// Selects the interleaved layout, where each header is followed directly by its body.
        /// </summary>
        private bool wtyghj;

        /// <summary>
        /// Ungrouped entries, used as a set keyed by the entry object, with null values.
        /// </summary>
        private readonly oqlfqc wtyghc = new oqlfqc();

        private int wtyghd = -1;

        /// <summary>
        /// Association number mapped to its nogrry.
        /// </summary>
        private readonly oqlfqc wtyghf = new oqlfqc();

        /// <summary>
        /// Every parsed entry, keyed by its number.
        /// </summary>
        private readonly oqlfqc wtyghi = new oqlfqc();

        public oqlgfd(oqlgcs source)
        {
            wtyghg = source;
        }

        /// <summary>
        /// Reads one header: number, a flags byte (flag bit, long-association bit, type), the count
        /// field with retention flags, the references, the association number and the body length.
        /// It then rewinds to capture the whole header verbatim.
        /// </summary>
        private nogrrz avln()
        {
            int start = wtyghg.nhvplr;
            int number = wtyghg.avir();
            nogrrz entry = new nogrrz(number);
            int flags = wtyghg.avif();
            entry.gyagqq = (flags & oqlkwl.mkhgyn(64)) == oqlkwl.mkhgyn(64);
            bool longAssociation = (flags & oqlkwl.mkhgyn(61)) == oqlkwl.mkhgyn(61);
            int type = flags & oqlkwl.mkhgyn(113);
            entry.gyagqy = type;
            int countByte = wtyghg.avif();
            int count = (countByte & oqlkwl.mkhgyn(214)) >> oqlkwl.mkhgyn(26);
            bool[] retained = null;
            if (count == oqlkwl.mkhgyn(33))
            {
                // Steps back one byte because the count byte is the first byte of the wider field
                // that avir reads.
                wtyghg.kmsdrv(wtyghg.nhvplr - oqlkwl.mkhgyn(1));
                count = wtyghg.avir() & oqlkwl.mkhgyn(1802);
                retained = new bool[count + oqlkwl.mkhgyn(1)];
                int index = oqlkwl.mkhgyn(0);
                int bits = oqlkwl.mkhgyn(0);
                do
                {
                    // A fresh byte of flags is read whenever the index modulo the mkhgyn(4) value
                    // reaches zero, so flags are packed across successive bytes.
                    int bit = index % oqlkwl.mkhgyn(4);
                    if (bit == 0)
                    {
                        bits = wtyghg.avif();
                    }
                    retained[index] = ((oqlkwl.mkhgyn(1) << (bit & oqlkwl.mkhgyn(91))) & bits) >> (bit & oqlkwl.mkhgyn(91)) == oqlkwl.mkhgyn(1);
                    index += oqlkwl.mkhgyn(1);
                }
                while (index <= count);
            }
            else if (count <= oqlkwl.mkhgyn(13))
            {
                retained = new bool[count + oqlkwl.mkhgyn(1)];
                // Short form: the flags come from the low bits of the count byte already read, so
                // no more bytes are consumed.
                countByte &= oqlkwl.mkhgyn(91);
                for (int i = oqlkwl.mkhgyn(0); i <= count; i += oqlkwl.mkhgyn(1))
                {
                    retained[i] = ((oqlkwl.mkhgyn(1) << (i & oqlkwl.mkhgyn(91))) & countByte) >> (i & oqlkwl.mkhgyn(91)) == oqlkwl.mkhgyn(1);
                }
            }
            else if (count == oqlkwl.mkhgyn(26) || count == oqlkwl.mkhgyn(32))
            {
                // Two count values are rejected, with the entry number and start offset in the
                // message.
                throw new InvalidOperationException(string.Format(oqlkwk.mkhgyn(316964), number, start));
            }
            entry.gyagqx = retained;
            entry.gyagqn = count;
            int[] references = new int[count + oqlkwl.mkhgyn(1)];
            for (int k = oqlkwl.mkhgyn(1); k <= count; k += oqlkwl.mkhgyn(1))
            {
                // Reference width depends on this entry's own number: low numbers use avif, middle
                // ones kmsdrz, and higher ones aviw.
                if (number <= oqlkwl.mkhgyn(wtyggy))
                {
                    references[k] = wtyghg.avif();
                }
                else if (number <= oqlkwl.mkhgyn(219))
                {
                    references[k] = wtyghg.kmsdrz();
                }
                else
                {
                    references[k] = (int)wtyghg.aviw();
                }
            }
            entry.gyagqv = references;
            // Recorded before reading the field so ojpdeb can later locate it inside a copy of the
            // header.
            int associationOffset = wtyghg.nhvplr - start;
            int segment = longAssociation ? wtyghg.avir() : wtyghg.avif();
            if (segment < oqlkwl.mkhgyn(0))
            {
                throw new InvalidOperationException(string.Format(oqlkwk.mkhgyn(317010), segment, number, start));
            }
            entry.gyagqs = segment;
            entry.gyagqu = longAssociation;
            entry.gyagqt = associationOffset;
            // The first entry carrying a new association number creates that group.
            if (segment > oqlkwl.mkhgyn(0) && !wtyghf.mnymjz(segment))
            {
                wtyghf[segment] = new nogrry(segment, this);
            }
            if (segment > oqlkwl.mkhgyn(0))
            {
                ((nogrry)wtyghf[segment]).ojpdeb(entry);
            }
            else
            {
                // Association number 0 marks an ungrouped entry.
                wtyghc[entry] = null;
            }
            long length = wtyghg.aviw();
            entry.gyagqp = length;
            int end = wtyghg.nhvplr;
            // Seeking back to start and filling end - start bytes re-reads the header exactly and
            // leaves the position at end again.
            wtyghg.kmsdrv(start);
            byte[] header = new byte[end - start];
            wtyghg.kmsdrv(header);
            entry.gyagqr = header;
            return entry;
        }

        private void dqsmlr(nogrrz entry)
        {
            int start = wtyghg.nhvplr;
            // This length value makes the method return without reading, leaving gyagqo null and
            // the position unchanged.
            if (entry.gyagqp == 4294967295L)
            {
                return;
            }
            long available = (long)wtyghg.nhvpls - start;
            // Rejects a negative length or one beyond the bytes left; for example, a length of 100
            // with 40 bytes left throws.
            if (entry.gyagqp < 0L || entry.gyagqp > available)
            {
                throw new InvalidOperationException(string.Format("Segment {0} declares a data length of {1} bytes, but only {2} bytes remain.", entry.gyagqw, entry.gyagqp, available));
            }
            byte[] body = new byte[(int)entry.gyagqp];
            wtyghg.kmsdrv(body);
            entry.gyagqo = body;
            // Only one entry type feeds values back to its group; the others are complete once the
            // body is stored.
            if (entry.gyagqy != oqlkwl.mkhgyn(101))
            {
                return;
            }
            int current = wtyghg.nhvplr;
            // The first two avir values at the body's start go to the group, then the position
            // returns to the body's end.
            wtyghg.kmsdrv(start);
            int first = wtyghg.avir();
            int second = wtyghg.avir();
            wtyghg.kmsdrv(current);
            nogrry segment = (nogrry)wtyghf[entry.gyagqs];
            // An entry of this type must belong to a registered group; association 0 or an unknown
            // number lands here.
            if (segment == null)
            {
                throw new InvalidOperationException(string.Format(oqlkwk.mkhgyn(317085), entry.gyagqs));
            }
            segment.wvufou = first;
            segment.wvufot = second;
        }

        public static byte[] dqsmlr(byte[] data)
        {
            // Returns an independent copy so callers can patch bytes without changing the source.
            byte[] copy = new byte[data.Length];
            Array.Copy(data, oqlkwl.mkhgyn(0), copy, oqlkwl.mkhgyn(0), data.Length);
            return copy;
        }

        /// <summary>
        /// Concatenates the header and body of each ungrouped entry; skipShared drops two entry
        /// types. Any exception keeps what was already written, and a stream not longer than the
        /// mkhgyn(0) value yields null.
        /// </summary>
        public byte[] dqsmlr(bool skipShared)
        {
            MemoryStream memoryStream = new MemoryStream();
            try
            {
                oqlfqd keys = wtyghc.rosiwd.ymitic();
                try
                {
                    while (keys.MoveNext())
                    {
                        nogrrz entry = (nogrrz)keys.Current;
                        if (skipShared)
                        {
                            if (entry.gyagqy == oqlkwl.mkhgyn(104))
                            {
                                continue;
                            }
                            if (entry.gyagqy == oqlkwl.mkhgyn(102))
                            {
                                continue;
                            }
                        }
                        memoryStream.Write(entry.gyagqr, oqlkwl.mkhgyn(0), entry.gyagqr.Length);
                        memoryStream.Write(entry.gyagqo, oqlkwl.mkhgyn(0), entry.gyagqo.Length);
                    }
                }
                finally
                {
                    ((object)keys as IDisposable)?.Dispose();
                }
            }
            catch
            {
            }
            if (memoryStream.Length <= oqlkwl.mkhgyn(0))
            {
                return null;
            }
            return memoryStream.ToArray();
        }

        public nogrry dqsmlr(int page)
        {
            // A missing group yields null here, while avlp and dqsmls(int) dereference it
            // directly.
            return (nogrry)wtyghf[page];
        }

        public int avlp(int page)
        {
            return ((nogrry)wtyghf[page]).wvufot;
        }

        public int dqsmls(int page)
        {
            return ((nogrry)wtyghf[page]).wvufou;
        }

        public int avlo()
        {
            // This value is what oqlgfc.avlm returns to its callers.
            return wtyghf.rosiwd;
        }

        public void dqsmls()
        {
            if (wtyghh)
            {
                throw new InvalidOperationException(oqlkwk.mkhgyn(317159));
            }
            wtyghh = oqlkwl.mkhgyn(1) != 0;
            dqsmlr();
            if (wtyghj)
            {
                // Interleaved layout: each header is followed by its body until the position
                // reaches nhvpls.
                do
                {
                    nogrrz entry = avln();
                    wtyghi[entry.gyagqw] = entry;
                    dqsmlr(entry);
                }
                while (wtyghg.nhvplr < wtyghg.nhvpls);
                return;
            }
            nogrrz last;
            // Sequential layout: headers are read until an entry of the terminating type, then
            // bodies are read in wtyghi key order, which relies on bodies following the headers in
            // that order.
            do
            {
                last = avln();
                wtyghi[last.gyagqw] = last;
            }
            while (last.gyagqy != oqlkwl.mkhgyn(104));
            oqlfqd keys = wtyghi.rosiwd.ymitic();
            try
            {
                while (keys.MoveNext())
                {
                    int key = (int)keys.Current;
                    dqsmlr((nogrrz)wtyghi[key]);
                }
            }
            finally
            {
                ((object)keys as IDisposable)?.Dispose();
            }
        }

        public override string ToString()
        {
            if (wtyghh)
            {
                // After parsing, the text includes avlo(); before parsing, a fixed string is
                // returned.
                return string.Format(oqlkwk.mkhgyn(317237), avlo());
            }
            return oqlkwk.mkhgyn(317196);
        }
    }
}
