/*
 * Serializes a document to a stream as a fixed sequence of static byte sections. A pwwdwh part
 * writer adds its own output at two points, and two abstract hooks let subclasses insert content.
 * yjsjwx fixes the order: part writer, header, first hook, separator, trailer, middle, part writer
 * again, options, second hook, closing bytes. Flags set through the one-argument setters decide
 * whether the trailer and each option block are written, and they are read only at write time. The
 * pwwdyg writer is held both here and in the part writer and must stay the same in both.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal abstract class pwwdya : pwwdss, pwwdvl, pwwdto
    {
        public const double rdghcy = 20;
        private static readonly byte[] trailerBytes;
        private static readonly byte[] sectionStartBytes;
        private static readonly byte[] optionBytes1;
        private static readonly byte[] optionBytes2;
        private static readonly byte[] middleBytes;
        private static readonly byte[] optionBytes3;
        private static readonly byte[] optionBytes4;
        private static readonly byte[] headerBytes;
        public static readonly byte[] rdghdh;
        public static readonly byte[] rdghdi;
        public static readonly byte[] rdghdj;
        public static readonly byte[] rdghdk;
        /// <summary>
        /// When true, WriteTrailer skips its rdghdj and trailer bytes but still writes rdghdh.
        /// </summary>
        private bool omitTrailer;
        /// <summary>
        /// Each omitOption flag suppresses one option block in WriteOptions; the rdghdk and section
        /// start bytes before them are written regardless.
        /// </summary>
        private bool omitOption1;
        private bool omitOption2;
        private bool omitOption3;
        private bool omitOption4;
        private pwwdwh partWriter;
        private bool extraFlag1;
        private bool extraFlag2;
        /// <summary>
        /// Also held by partWriter; change it only through yfgqgq so the two do not diverge.
        /// </summary>
        protected pwwdyg rdghdt;

        protected abstract void xctshd(Stream stream);

        protected abstract void xctshf(Stream stream);

        protected pwwdya(pwwdyg writer)
            : this(writer, new pwwdsy())
        {
        }

        /// <summary>
        /// The base receives an empty string, and the same settings object is handed to the part
        /// writer, so both work from one configuration.
        /// </summary>
        protected pwwdya(pwwdyg writer, pwwdsy settings)
            : base(string.Empty, settings)
        {
            rdghdt = writer;
            partWriter = new pwwdwh(rdghdt, settings);
        }

        private void WriteOptions(Stream stream)
        {
            stream.Write(rdghdk, pwweyq.fcnweh(0), rdghdk.Length);
            stream.Write(sectionStartBytes, pwweyq.fcnweh(0), sectionStartBytes.Length);
            if (!omitOption1)
            {
                stream.Write(optionBytes1, pwweyq.fcnweh(0), optionBytes1.Length);
            }

            if (!omitOption2)
            {
                stream.Write(optionBytes2, pwweyq.fcnweh(0), optionBytes2.Length);
            }

            if (!omitOption3)
            {
                stream.Write(optionBytes3, pwweyq.fcnweh(0), optionBytes3.Length);
            }

            if (!omitOption4)
            {
                stream.Write(optionBytes4, pwweyq.fcnweh(0), optionBytes4.Length);
            }
        }

        private void WriteClosing(Stream stream)
        {
            stream.Write(rdghdh, pwweyq.fcnweh(0), rdghdh.Length);
        }

        private void WriteMiddle(Stream stream)
        {
            stream.Write(rdghdk, pwweyq.fcnweh(0), rdghdk.Length);
            stream.Write(middleBytes, pwweyq.fcnweh(0), middleBytes.Length);
            stream.Write(rdghdj, pwweyq.fcnweh(0), rdghdj.Length);
        }

        private void WriteTrailer(Stream stream)
        {
            // By default this step writes rdghdj, the trailer bytes and rdghdh; with omitTrailer
            // true it writes rdghdh only.
            if (!omitTrailer)
            {
                stream.Write(rdghdj, pwweyq.fcnweh(0), rdghdj.Length);
                stream.Write(trailerBytes, pwweyq.fcnweh(0), trailerBytes.Length);
            }

            stream.Write(rdghdh, pwweyq.fcnweh(0), rdghdh.Length);
        }

        private void WriteHeader(Stream stream)
        {
            stream.Write(rdghdk, pwweyq.fcnweh(0), rdghdk.Length);
            stream.Write(rdghdj, pwweyq.fcnweh(0), rdghdj.Length);
            stream.Write(headerBytes, pwweyq.fcnweh(0), headerBytes.Length);
        }

        private void WriteSeparator(Stream stream)
        {
            stream.Write(rdghdj, pwweyq.fcnweh(0), rdghdj.Length);
            stream.Write(rdghdh, pwweyq.fcnweh(0), rdghdh.Length);
        }

        public override bool xctshe()
        {
            return pwweyq.fcnweh(0) != 0;
        }

        public bool xctsgx()
        {
            return omitTrailer;
        }

        public bool xctsgy()
        {
            return omitOption1;
        }

        public bool xctsgz()
        {
            return omitOption2;
        }

        public bool xctsha()
        {
            return omitOption3;
        }

        public bool xctshb()
        {
            return omitOption4;
        }

        public bool xctshc()
        {
            return extraFlag1;
        }

        public bool xctshd()
        {
            return extraFlag2;
        }

        /// <summary>
        /// Setters only record the choice; nothing is written until yjsjwx reads the flags.
        /// </summary>
        public void xctsgx(bool value)
        {
            omitTrailer = value;
        }

        public void xctsgy(bool value)
        {
            omitOption1 = value;
        }

        public void xctsgz(bool value)
        {
            omitOption2 = value;
        }

        public void xctsha(bool value)
        {
            omitOption3 = value;
        }

        public void xctshb(bool value)
        {
            omitOption4 = value;
        }

        public void yfgqgo(bool value)
        {
            extraFlag1 = value;
        }

        public void yfgqgp(bool value)
        {
            extraFlag2 = value;
        }

        public void yfgqgq(pwwdyg writer)
        {
            rdghdt = writer;
            // Forwarding keeps partWriter on the same writer; without it the part writer would go
            // on using the previous one.
            partWriter.yfgqgq(rdghdt);
        }

        public virtual void yjsjwx(Stream stream)
        {
            // partWriter writes before any section bytes and again through lulybw after the middle
            // section, so the header through middle sections fall between its two outputs.
            partWriter.lulybv(stream);
            WriteHeader(stream);
            // First subclass hook, an overload of the public bool xctshd told apart only by its
            // Stream parameter.
            xctshd(stream);
            WriteSeparator(stream);
            WriteTrailer(stream);
            WriteMiddle(stream);
            partWriter.lulybw(stream);
            WriteOptions(stream);
            // Second subclass hook, placed after the options and just before the final rdghdh.
            xctshf(stream);
            WriteClosing(stream);
        }

        public override pwwdsy jrroqn
        {
            set
            {
                base.jrroqn = value;
                // The part writer is rebuilt with the new settings and the current rdghdt, so a
                // writer set earlier through yfgqgq carries over, while any other state the old
                // part writer held is dropped.
                partWriter = new pwwdwh(rdghdt, value);
            }
        }
    }
}
