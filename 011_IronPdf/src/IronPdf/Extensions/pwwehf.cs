/*
 * Parses numbered entries (qcyflz) from a pwweeu reader and re-emits their header and data bytes.
 * matfyg() must run once before the query methods. It reads entries through zbe() into lodnzs and
 * loads each entry's data with matfyf(entry). For entries whose ljyjuv is pwweyq.fcnweh(101), it
 * also copies two leading ints into the matching qcyfly group in lodnzp. matfyf(bool) and
 * qcyfly.ngrvri(bool) then join header plus data per entry, optionally leaving out entries whose
 * ljyjuv is fcnweh(104) or fcnweh(102).
 */
using System;
using System.IO;
using System.Linq;
using IronPdf.Extensions;


namespace IronPdf.Extensions
{
    partial class pwwehf
    {

        public const int lodnyr = 51;
        public const int lodnys = 49;
        public const int lodnyt = 50;
        public const int lodnyu = 62;
        public const int lodnyv = 42;
        public const int lodnyw = 38;
        public const int lodnyx = 22;
        public const int lodnyy = 43;
        public const int lodnyz = 39;
        public const int lodnza = 23;
        public const int lodnzb = 7;
        public const int lodnzc = 6;
        public const int lodnzd = 40;
        public const int lodnze = 36;
        public const int lodnzf = 20;
        public const int lodnzg = 4;
        public const int lodnzh = 48;
        public const int lodnzi = 16;
        public const int lodnzj = 52;
        public const int lodnzk = 0;
        public const int lodnzl = 53;
        bool lodnzo;
        readonly pwweeu lodnzq;
        /// <summary>
        /// Set on the first matfyg() call so that a second call throws; ToString() also checks it.
        /// </summary>
        bool lodnzr;
        /// <summary>
        /// When true, matfyg() reads entries until the position reaches hylehf, rather than
        /// stopping at the first ljyjuv of fcnweh(104).
        /// </summary>
        bool lodnzt;
        readonly pwwdse lodnzm = new pwwdse();
        private int lodnzn = -1;

        readonly pwwdse lodnzp = new pwwdse();

        /// <summary>
        /// Entries read by matfyg(), keyed by ljyjut; an entry with a number already present
        /// replaces the earlier one.
        /// </summary>
        readonly pwwdse lodnzs = new pwwdse();

        public pwwehf(pwweeu reader)
        {
            lodnzq = reader;
        }

        /// <summary>
        /// Reads ljyjum bytes from the current reader position into ljyjul. For an fcnweh(101)
        /// entry it also stores the data's first two ints in the group numbered ljyjup.
        /// </summary>
        void matfyf(qcyflz entry)
        {
            int start = lodnzq.hylehe;
            // A length of 4294967295 leaves the entry unread and ljyjul unchanged.
            if (entry.ljyjum == 4294967295L)
            {
                return;
            }

            // The length must fit in the bytes left after start, and the default -1 is rejected.
            // For example, start 100, hylehf 150 and ljyjum 60 give 60 > 50, so it throws.
            if (entry.ljyjum < 0 || entry.ljyjum > (long)lodnzq.hylehf - start)
            {
                throw new System.InvalidOperationException();
            }

            byte[] data = new byte[(int)entry.ljyjum];
            lodnzq.vuwmtr(data);
            entry.ljyjul = data;
            if (entry.ljyjuv != pwweyq.fcnweh(101))
            {
                return;
            }

            // The two ints are re-read from the start of the data just consumed, then the position
            // is restored to end so the next read continues correctly.
            int end = lodnzq.hylehe;
            lodnzq.vuwmtr(start);
            int first = lodnzq.yyi();
            int second = lodnzq.yyi();
            lodnzq.vuwmtr(end);

            qcyfly group = (qcyfly)lodnzp[(System.IComparable)entry.ljyjup];
            if (group == null)
            {
                throw new System.InvalidOperationException(string.Format(pwweyr.bddbwd("", 59712), (object)entry.ljyjup));
            }
            group.psgsby = first;
            group.psgsbx = second;
        }

        /// <summary>
        /// Returns a separate array so ngrvri can patch header bytes without altering the entry's
        /// own ljyjuo.
        /// </summary>
        public static byte[] matfyf(byte[] source)
        {
            byte[] copy = new byte[source.Length];
            System.Array.Copy(source, pwweyq.fcnweh(0), copy, pwweyq.fcnweh(0), source.Length);
            return copy;
        }

        /// <summary>
        /// Writes ljyjuo then ljyjul for each entry of lodnzm; with filtered true, entries whose
        /// ljyjuv is fcnweh(104) or fcnweh(102) are skipped.
        /// </summary>
        public byte[] matfyf(bool filtered)
        {
            MemoryStream stream = new System.IO.MemoryStream();
            try
            {
                pwwdsf enumerator = lodnzm.mquyix.johxlk();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        qcyflz entry = (qcyflz)enumerator.Current;
                        if (filtered && (entry.ljyjuv == pwweyq.fcnweh(104) || entry.ljyjuv == pwweyq.fcnweh(102)))
                        {
                            continue;
                        }

                        stream.Write(entry.ljyjuo, pwweyq.fcnweh(0), entry.ljyjuo.Length);
                        stream.Write(entry.ljyjul, pwweyq.fcnweh(0), entry.ljyjul.Length);
                    }
                }
                finally
                {
                    IDisposable disposable = (object)enumerator as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
            }
            catch
            {
            }
            // An exception while writing is swallowed and the bytes written so far are kept; an
            // empty result becomes null instead of an empty array.
            if (stream.Length <= pwweyq.fcnweh(0))
            {
                return null;
            }
            return stream.ToArray();
        }


        public qcyfly matfyf(int index)
        {
            return (qcyfly)lodnzp[(System.IComparable)index];
        }

        /// <summary>
        /// zbg and matfyg(int) read the group's fields directly; both stay -1 until an fcnweh(101)
        /// entry for that group is loaded.
        /// </summary>
        public int zbg(int index)
        {
            return ((qcyfly)lodnzp[(System.IComparable)index]).psgsbx;
        }

        public int matfyg(int index)
        {
            return ((qcyfly)lodnzp[(System.IComparable)index]).psgsby;
        }

        public int zbf()
        {
            return lodnzp.mquyix;
        }

        public void matfyg()
        {
            if (lodnzr)
            {
                throw new System.InvalidOperationException(pwweyr.bddbwd("", 59538));
            }
            lodnzr = pwweyq.fcnweh(1) != 0;
            this.matfyf();

            // In this mode each entry's data is loaded directly after its header.
            if (lodnzt)
            {
                qcyflz entry;
                do
                {
                    entry = zbe();
                    this.matfyf(entry);
                    lodnzs[(System.IComparable)entry.ljyjut] = entry;
                }
                while (lodnzq.hylehe < lodnzq.hylehf);
                return;
            }

            // Otherwise all headers are read first, up to and including the fcnweh(104) entry.
            // Because matfyf(entry) reads from the current position, the data blocks are then
            // consumed in lodnzs key-enumeration order.
            qcyflz last;
            do
            {
                last = zbe();
                lodnzs[(System.IComparable)last.ljyjut] = last;
            }
            while (last.ljyjuv != pwweyq.fcnweh(104));

            pwwdsf keys = lodnzs.mquyix.johxlk();
            try
            {
                while (keys.MoveNext())
                {
                    int key = (int)keys.Current;
                    this.matfyf((qcyflz)lodnzs[(System.IComparable)key]);
                }
            }
            finally
            {
                IDisposable disposable = (object)keys as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }

        public override string ToString()
        {
            if (lodnzr)
            {
                return string.Format(pwweyr.bddbwd("", 59351), (object)zbf());
            }
            return pwweyr.bddbwd("", 57747);
        }

        /// <summary>
        /// A group numbered psgsbw with its own entries keyed by ljyjut; the owner's matfyf(entry)
        /// fills psgsbx and psgsby.
        /// </summary>
        public class qcyfly
        {

            pwwehf owner;
            public int psgsbw;
            readonly pwwdse entries = new pwwdse();

            public int psgsbx = -1;

            public int psgsby = -1;
            public qcyfly(int number, pwwehf parent)
            {
                psgsbw = number;
                owner = parent;
            }

            public void ngrvri(qcyflz entry)
            {
                entries[(System.IComparable)entry.ljyjut] = entry;
            }

            /// <summary>
            /// Joins header and data for each entry in this group. With rewrite true it skips
            /// fcnweh(104) and fcnweh(102) entries and writes a patched copy of each header instead
            /// of ljyjuo.
            /// </summary>
            public byte[] ngrvri(bool rewrite)
            {
                System.IO.MemoryStream stream = new System.IO.MemoryStream();
                pwwdsf keys = entries.mquyix.johxlk();
                try
                {
                    while (keys.MoveNext())
                    {
                        int key = (int)keys.Current;
                        qcyflz entry = (qcyflz)entries[(System.IComparable)key];
                        if (rewrite && (entry.ljyjuv == pwweyq.fcnweh(104) || entry.ljyjuv == pwweyq.fcnweh(102)))
                        {
                            continue;
                        }

                        if (rewrite)
                        {
                            byte[] header = pwwehf.matfyf(entry.ljyjuo);
                            // ljyjuq is the offset inside the header. ljyjur selects patching four
                            // bytes, at ljyjuq and at offsets from it given by pwweyq.fcnweh(1),
                            // (5) and (6), instead of only the byte at ljyjuq. The header must be
                            // long enough to hold them.
                            if (entry.ljyjur)
                            {
                                header[entry.ljyjuq] = (byte)pwweyq.fcnweh(0);
                                header[entry.ljyjuq + pwweyq.fcnweh(1)] = (byte)pwweyq.fcnweh(0);
                                header[entry.ljyjuq + pwweyq.fcnweh(5)] = (byte)pwweyq.fcnweh(0);
                                header[entry.ljyjuq + pwweyq.fcnweh(6)] = (byte)pwweyq.fcnweh(1);
                            }
                            else
                            {
                                header[entry.ljyjuq] = (byte)pwweyq.fcnweh(1);
                            }
                            stream.Write(header, pwweyq.fcnweh(0), header.Length);
                        }
                        else
                        {
                            stream.Write(entry.ljyjuo, pwweyq.fcnweh(0), entry.ljyjuo.Length);
                        }

                        stream.Write(entry.ljyjul, pwweyq.fcnweh(0), entry.ljyjul.Length);
                    }
                }
                finally
                {
                    IDisposable disposable = (object)keys as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
                return stream.ToArray();
            }
        }

        /// <summary>
        /// One parsed entry. ljyjuo holds its header, ljyjul its data, ljyjum the data length,
        /// ljyjup its group number and ljyjut its own number, which sets the ordering.
        /// </summary>
        public class qcyflz : IComparable
        {
            public bool ljyjun;
            public int ljyjuk = -1;

            public long ljyjum = -1;

            public int ljyjup = -1;

            public byte[] ljyjul;
            public byte[] ljyjuo;

            public int ljyjuq = -1;

            public int ljyjuv = -1;

            public bool ljyjur;

            public int[] ljyjus;

            public int ljyjut;

            public bool[] ljyjuu;
            public qcyflz(int number)
            {
                ljyjut = number;
            }

            public int CompareTo(object o)
            {
                return gdckmb((qcyflz)o);
            }

            /// <summary>
            /// Orders by ljyjut by subtraction, so entry 3 against entry 7 gives -4; CompareTo
            /// casts its argument, so a non-qcyflz throws InvalidCastException.
            /// </summary>
            public int gdckmb(qcyflz other)
            {
                return ljyjut - other.ljyjut;
            }
        }
    }
}
