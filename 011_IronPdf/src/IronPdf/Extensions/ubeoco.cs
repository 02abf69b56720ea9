/*
 * Serializes an element to a stream as a fixed sequence of byte codes, and leaves two slots that
 * subclasses fill through ygvhvf and ygvhvg. xddftu drives the whole output. The ubeoav frame
 * writer opens it and closes it, and between those calls the private Write methods emit the shared
 * one-byte markers and the static codes. Boolean flags choose the optional codes in the prefix and
 * decide whether the trailer code appears. The ubeocu writer in mjmbbw is also held by the frame
 * writer, so both must be replaced together.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal abstract class ubeoco : ubenxg, ubenzz, ubenyc
    {
        public const double mjmbbb = 20.0;

        private static readonly byte[] trailerCode;

        private static readonly byte[] prefixCode;

        private static readonly byte[] firstOptionCode;

        private static readonly byte[] secondOptionCode;

        private static readonly byte[] openingCode;

        private static readonly byte[] thirdOptionCode;

        private static readonly byte[] fourthOptionCode;

        private static readonly byte[] contentOpeningCode;

        /// <summary>
        /// These single-byte markers are public so subclasses such as ubeocr can emit them outside
        /// the xddftu sequence. Each is a one-element array so it can be passed straight to
        /// Stream.Write.
        /// </summary>
        public static readonly byte[] mjmbbk;

        public static readonly byte[] mjmbbl;

        public static readonly byte[] mjmbbm;

        public static readonly byte[] mjmbbn;

        /// <summary>
        /// When true, WriteTrailer skips mjmbbm and trailerCode but still writes mjmbbk.
        /// </summary>
        private bool omitTrailer;

        /// <summary>
        /// Each of these four flags adds its matching code after prefixCode in WritePrefix, in
        /// first-to-fourth order.
        /// </summary>
        private bool firstOption;

        private bool secondOption;

        private bool thirdOption;

        private bool fourthOption;

        /// <summary>
        /// Built from mjmbbw and the current settings, rebuilt whenever the settings are replaced,
        /// and given the new writer in sxdhrt.
        /// </summary>
        private ubeoav frameWriter;

        private bool fifthOption;

        private bool sixthOption;

        protected ubeocu mjmbbw;

        /// <summary>
        /// Runs once per type, so every instance and every subclass shares the same arrays.
        /// </summary>
        static ubeoco()
        {
            trailerCode = ubenxj.yiu(ubepdf.movqyv("", 63321));
            prefixCode = ubenxj.yiu(ubepdf.movqyv("", 62646));
            firstOptionCode = ubenxj.yiu(ubepdf.movqyv("", 58386));
            secondOptionCode = ubenxj.yiu(ubepdf.movqyv("", 57398));
            openingCode = ubenxj.yiu(ubepdf.movqyv("", 58734));
            thirdOptionCode = ubenxj.yiu(ubepdf.movqyv("", 60481));
            fourthOptionCode = ubenxj.yiu(ubepdf.movqyv("", 59218));
            contentOpeningCode = ubenxj.yiu(ubepdf.movqyv("", 59918));

            mjmbbk = new byte[ubepde.sqfaer(1)];
            mjmbbk[0] = (byte)ubepde.sqfaer(74);

            mjmbbl = new byte[ubepde.sqfaer(1)];
            mjmbbl[0] = (byte)ubepde.sqfaer(69);

            mjmbbm = new byte[ubepde.sqfaer(1)];
            mjmbbm[0] = (byte)ubepde.sqfaer(38);

            mjmbbn = new byte[ubepde.sqfaer(1)];
            mjmbbn[0] = (byte)ubepde.sqfaer(72);
        }

        protected ubeoco(ubeocu writer) : this(writer, new ubenxm())
        {
        }

        /// <summary>
        /// The writer may be null, because the subclasses' writerless constructors pass null, and
        /// frameWriter receives that same reference.
        /// </summary>
        protected ubeoco(ubeocu writer, ubenxm settings) : base(string.Empty, settings)
        {
            mjmbbw = writer;
            frameWriter = new ubeoav(mjmbbw, settings);
        }

        /// <summary>
        /// Rebuilding frameWriter here keeps it on the same settings as the base. Without this
        /// step, the framing would keep using the settings given at construction.
        /// </summary>
        public override ubenxm lqlfgy
        {
            set
            {
                base.lqlfgy = value;
                frameWriter = new ubeoav(mjmbbw, value);
            }
        }

        public override bool stqcxu()
        {
            return false;
        }

        public bool stqcxn()
        {
            return omitTrailer;
        }

        public bool stqcxo()
        {
            return firstOption;
        }

        public bool stqcxp()
        {
            return secondOption;
        }

        public bool stqcxq()
        {
            return thirdOption;
        }

        public bool stqcxr()
        {
            return fourthOption;
        }

        public bool stqcxs()
        {
            return fifthOption;
        }

        public bool stqcxt()
        {
            return sixthOption;
        }

        public void stqcxn(bool value)
        {
            omitTrailer = value;
        }

        public void stqcxo(bool value)
        {
            firstOption = value;
        }

        public void stqcxp(bool value)
        {
            secondOption = value;
        }

        public void stqcxq(bool value)
        {
            thirdOption = value;
        }

        public void stqcxr(bool value)
        {
            fourthOption = value;
        }

        public void sxdhrr(bool value)
        {
            fifthOption = value;
        }

        public void sxdhrs(bool value)
        {
            sixthOption = value;
        }

        /// <summary>
        /// Updates both references so the frame writer and the subclass hooks, which read mjmbbw,
        /// write through the same writer.
        /// </summary>
        public void sxdhrt(ubeocu writer)
        {
            mjmbbw = writer;
            frameWriter.sxdhrt(mjmbbw);
        }

        /// <summary>
        /// The order is fixed: frame start, prefix, opening, first hook, trailer, content opening,
        /// second hook, content closing, closing, frame end. A subclass that overrides this method,
        /// such as ubeocr, bypasses the frame writer and all of these steps.
        /// </summary>
        public virtual void xddftu(Stream stream)
        {
            frameWriter.vgdxsl(stream);
            WritePrefix(stream);
            WriteOpening(stream);
            ygvhvf(stream);
            WriteTrailer(stream);
            WriteContentOpening(stream);
            ygvhvg(stream);
            WriteContentClosing(stream);
            WriteClosing(stream);
            frameWriter.vgdxsm(stream);
        }

        protected abstract void ygvhvf(Stream stream);

        protected abstract void ygvhvg(Stream stream);

        /// <summary>
        /// Example: with only secondOption and fourthOption set, this writes mjmbbn, prefixCode,
        /// secondOptionCode and fourthOptionCode.
        /// </summary>
        private void WritePrefix(Stream stream)
        {
            stream.Write(mjmbbn, 0, mjmbbn.Length);
            stream.Write(prefixCode, 0, prefixCode.Length);
            if (firstOption)
            {
                stream.Write(firstOptionCode, 0, firstOptionCode.Length);
            }

            if (secondOption)
            {
                stream.Write(secondOptionCode, 0, secondOptionCode.Length);
            }

            if (thirdOption)
            {
                stream.Write(thirdOptionCode, 0, thirdOptionCode.Length);
            }

            if (fourthOption)
            {
                stream.Write(fourthOptionCode, 0, fourthOptionCode.Length);
            }
        }

        private void WriteClosing(Stream stream)
        {
            stream.Write(mjmbbk, 0, mjmbbk.Length);
        }

        private void WriteOpening(Stream stream)
        {
            stream.Write(mjmbbn, 0, mjmbbn.Length);
            stream.Write(openingCode, 0, openingCode.Length);
            stream.Write(mjmbbm, 0, mjmbbm.Length);
        }

        private void WriteTrailer(Stream stream)
        {
            if (!omitTrailer)
            {
                stream.Write(mjmbbm, 0, mjmbbm.Length);
                stream.Write(trailerCode, 0, trailerCode.Length);
            }

            // WritePrefix, WriteOpening and WriteContentOpening each write one mjmbbn, and
            // WriteTrailer, WriteContentClosing and WriteClosing each write one mjmbbk. Writing
            // this byte even when the trailer is omitted keeps both counts at three.
            stream.Write(mjmbbk, 0, mjmbbk.Length);
        }

        private void WriteContentOpening(Stream stream)
        {
            stream.Write(mjmbbn, 0, mjmbbn.Length);
            stream.Write(contentOpeningCode, 0, contentOpeningCode.Length);
            stream.Write(mjmbbm, 0, mjmbbm.Length);
        }

        /// <summary>
        /// This mjmbbm mirrors the one at the end of WriteContentOpening, so the output of ygvhvg
        /// sits between the two.
        /// </summary>
        private void WriteContentClosing(Stream stream)
        {
            stream.Write(mjmbbm, 0, mjmbbm.Length);
            stream.Write(mjmbbk, 0, mjmbbk.Length);
        }
    }
}
