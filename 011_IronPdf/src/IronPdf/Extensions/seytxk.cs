/*
 * Holds one entry's attributes, including name, counts, offsets, formats, flags, a parent entry
 * and a descriptor, behind paired getter and setter methods, and can write part of itself to a
 * stream. oqmwkn turns the stored offset into one relative to the parent by adding the parent's
 * offset and count. It therefore needs the parent's values set first. oqmwkm writes a fixed byte
 * prefix and then bytes built from position, but only when position passes a threshold.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class seytxk : seytvi, seytvg, seytvf, seytti
    {
        /// <summary>
        /// Several of these constants share a value (1000, 1, 2), so a value alone cannot tell
        /// which constant was meant.
        /// </summary>
        public const int wvqvsv = 2;
        public const int wvqvsw = 1;
        public const int wvqvsx = 0;
        public const int wvqvsy = 1000;
        public const int wvqvsz = 1022;
        public const int wvqvta = 1000;
        public const int wvqvtb = 1023;
        public const int wvqvtc = 1006;
        public const int wvqvtd = 3;
        public const int wvqvte = 5;
        public const int wvqvtf = 1004;
        public const int wvqvtg = 1002;
        public const int wvqvth = 1255;
        public const int wvqvti = 1;
        public const int wvqvtj = 1005;
        public const int wvqvtk = 1007;
        public const int wvqvtl = -1;
        public const int wvqvtm = 2;
        public const int wvqvtn = 4;
        public const int wvqvto = 1003;
        public const int wvqvtp = 1001;

        private int kind;
        private string name;
        private seytsm source;
        private int count;
        private seytwb first;
        private seytwb last;
        private bool flag;
        private bool marked;
        private int offset;
        private int size;
        /// <summary>
        /// Null marks an entry with no parent; in that case oqmwkn leaves offset untouched.
        /// </summary>
        private seytxk parent;
        private int format;
        private int dataFormat;
        private seytxi descriptor;
        private int flags;
        private int dataOffset;
        /// <summary>
        /// Besides being stored, this decides in oqmwkm whether anything is written, and it is the
        /// input to the written bytes.
        /// </summary>
        private int position;
        private int mode;
        private int subtype;

        /// <summary>
        /// Writes nothing unless position exceeds the value from seyvvw.vgnykc(0). The prefix from
        /// seytxi.wvqvsh always comes before the bytes from bgjgtu, and each array is written in
        /// full from the index that call returns.
        /// </summary>
        protected void oqmwkm(Stream stream)
        {
            if (position > seyvvw.vgnykc(0))
            {
                stream.Write(seytxi.wvqvsh, seyvvw.vgnykc(0), seytxi.wvqvsh.Length);

                byte[] data = bgjgtu(position);

                stream.Write(data, seyvvw.vgnykc(0), data.Length);
            }
        }

        protected internal void oqmwkn()
        {
            // Holds 0 when a parent is set and 1 otherwise; only the value 0 leads to the offset
            // change below.
            int parentState;

            if (parent != null)
            {
                parentState = 0;
            }
            else
            {
                parentState = 1;
            }

            if (parentState == 0)
            {
                // Adds to the current offset rather than replacing it, so each extra call shifts
                // it again. For example, a parent offset of 100, a parent count of 20 and an own
                // offset of 8 give 128.
                offset = offset + parent.oqmwkt() + parent.oqmwkq();
            }
        }

        /// <summary>
        /// The getters from here through oqmwlf return their fields exactly as stored and compute
        /// nothing.
        /// </summary>
        public int oqmwko()
        {
            return kind;
        }

        public string oqmwkp()
        {
            return name;
        }

        public int oqmwkq()
        {
            return count;
        }

        public seytwb oqmwkr()
        {
            return first;
        }

        public seytwb oqmwks()
        {
            return last;
        }

        public int oqmwkt()
        {
            return offset;
        }

        public int oqmwku()
        {
            return mode;
        }

        public int oqmwkv()
        {
            return size;
        }

        public int oqmwkw()
        {
            return position;
        }

        public seytxk oqmwkx()
        {
            return parent;
        }

        public int oqmwky()
        {
            return format;
        }

        public int oqmwkz()
        {
            return dataFormat;
        }

        public int oqmwla()
        {
            return subtype;
        }

        public seytxi oqmwlb()
        {
            return descriptor;
        }

        public int oqmwlc()
        {
            return flags;
        }

        public int oqmwld()
        {
            return dataOffset;
        }

        public bool oqmwle()
        {
            return flag;
        }

        public bool oqmwlf()
        {
            return marked;
        }

        /// <summary>
        /// The setters from here on store their argument without checks. A later oqmwln call
        /// overwrites any offset that oqmwkn has already adjusted.
        /// </summary>
        public void oqmwlg(int value)
        {
            kind = value;
        }

        public void oqmwlh(string value)
        {
            name = value;
        }

        public void oqmwli(seytsm value)
        {
            source = value;
        }

        /// <summary>
        /// Wraps the value in a new seytwb built with wvqvlu and replaces first, the same field
        /// that oqmwll sets directly.
        /// </summary>
        public void oqmwlj(seytss value)
        {
            first = new seytwb(wvqvlu, value);
        }

        public void oqmwlk(int value)
        {
            count = value;
        }

        public void oqmwll(seytwb value)
        {
            first = value;
        }

        public void oqmwlm(seytwb value)
        {
            last = value;
        }

        public void oqmwln(int value)
        {
            offset = value;
        }

        public void oqmwlo(bool value)
        {
            flag = value;
        }

        public void oqmwlp(int value)
        {
            mode = value;
        }

        public void oqmwlq(int value)
        {
            size = value;
        }

        public void oqmwlr(int value)
        {
            position = value;
        }

        public void oqmwls(seytxk value)
        {
            parent = value;
        }

        public void oqmwlt(int value)
        {
            format = value;
        }

        public void oqmwlu(int value)
        {
            dataFormat = value;
        }

        public void oqmwlv(int value)
        {
            subtype = value;
        }

        public void oqmwlw(seytxi value)
        {
            descriptor = value;
        }

        public void oqmwlx(int value)
        {
            flags = value;
        }

        public void oqmwly(int value)
        {
            dataOffset = value;
        }

        public void oqmwlz(bool value)
        {
            marked = value;
        }

        public override void ydujlp(Stream stream)
        {
        }
    }
}
