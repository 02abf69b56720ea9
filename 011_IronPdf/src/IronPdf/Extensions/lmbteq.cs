/*
 * Holds three integer parts and an object index, and writes them to a stream as byte sequences.
 * Most constructors, and vyokam on rebinding, get the index by registering this instance with
 * uadbam.avhn().dhpoao. The protected constructor instead takes the index directly. Equality and
 * hashing use only the three parts, so copies that hold different indexes still compare equal.
 * xxgcxp writes the three parts between fixed byte sequences, and fjkclx writes the index after a
 * prefix.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal class lmbteq : lmbtdz, lmbtdx, lmbtdw, lmbtbz
    {
        private const byte Separator = 59;

        private static readonly byte[] middleBytes;

        private static readonly byte[] spacerBytes;

        private static readonly byte[] referencePrefix;

        private static readonly byte[] openingBytes;

        /// <summary>
        /// These three parts are set only in constructors; objectIndex can change later through
        /// vyokam.
        /// </summary>
        private readonly int third;

        private int objectIndex;

        private readonly int second;

        private readonly int first;

        /// <summary>
        /// Takes the object index as given and does not register this instance with the document.
        /// </summary>
        protected internal lmbteq(lmbtgr document, int a, int b, int c, int d)
            : base(document)
        {
            first = a;
            second = b;
            third = c;
            objectIndex = d;
        }

        public lmbteq(lmbtgr document, lmbteq source)
            : base(document)
        {
            // A null source leaves all three parts at their default of zero, but this instance
            // still registers for a new index.
            if (source != null)
            {
                first = source.fjkcma();
                second = source.fjkclz();
                third = source.fjkclx();
            }
            if (uadbam != null)
            {
                objectIndex = uadbam.avhn().dhpoao(this);
            }
        }

        public lmbteq(lmbtgr document, lmbtaz source)
            : base(document)
        {
            if (source != null)
            {
                first = source.kkpurh;
                third = source.kkpurf;
                second = source.kkpurg;
            }
            if (uadbam != null)
            {
                objectIndex = uadbam.avhn().dhpoao(this);
            }
        }

        public lmbteq(lmbtgr document, int a, int b, int c)
            : base(document)
        {
            first = a;
            second = b;
            third = c;
            if (uadbam != null)
            {
                objectIndex = uadbam.avhn().dhpoao(this);
            }
        }

        public override bool Equals(object obj)
        {
            lmbteq other = obj as lmbteq;
            if (other == null)
            {
                return lmbyhb.ykscjw(0) != 0;
            }
            // objectIndex is not compared, so two instances holding the same three parts are equal
            // even if each was registered separately.
            if (first != other.fjkcma() || second != other.fjkclz())
            {
                return lmbyhb.ykscjw(0) != 0;
            }
            return third == other.fjkclx();
        }

        public int fjkclx()
        {
            return third;
        }

        public int fjkcly()
        {
            return objectIndex;
        }

        public int fjkclz()
        {
            return second;
        }

        public override int GetHashCode()
        {
            // Built only from the three parts, which matches Equals: equal instances get equal
            // hash codes whatever their objectIndex.
            return (first << lmbyhb.ykscjw(35)) | (second << lmbyhb.ykscjw(2)) | third;
        }

        public int fjkcma()
        {
            return first;
        }

        /// <summary>
        /// After the base rebinds to the new document, this instance registers again, so
        /// objectIndex reflects the new document when uadbam is non-null.
        /// </summary>
        public override void vyokam(lmbtgr document)
        {
            base.vyokam(document);
            if (uadbam != null)
            {
                objectIndex = uadbam.avhn().dhpoao(this);
            }
        }

        public void fjkclx(Stream stream)
        {
            // An IOException raised by either write is caught and not rethrown, so the caller sees
            // no error and part of the output may already be written.
            try
            {
                stream.Write(referencePrefix, lmbyhb.ykscjw(0), referencePrefix.Length);
                byte[] bytes = vyokam(objectIndex);
                stream.Write(bytes, lmbyhb.ykscjw(0), bytes.Length);
            }
            catch (IOException)
            {
            }
        }

        public override void yvufcq(Stream stream)
        {
        }

        public virtual void xxgcxp(Stream stream)
        {
            // Output order is fixed: opening bytes, first, spacer bytes, second, middle bytes,
            // third, then one closing byte.
            stream.Write(openingBytes, lmbyhb.ykscjw(0), openingBytes.Length);
            byte[] bytes = vyokam(first);
            stream.Write(bytes, lmbyhb.ykscjw(0), bytes.Length);
            stream.Write(spacerBytes, lmbyhb.ykscjw(0), spacerBytes.Length);
            bytes = vyokam(second);
            stream.Write(bytes, lmbyhb.ykscjw(0), bytes.Length);
            stream.Write(middleBytes, lmbyhb.ykscjw(0), middleBytes.Length);
            bytes = vyokam(third);
            stream.Write(bytes, lmbyhb.ykscjw(0), bytes.Length);
            stream.WriteByte((byte)lmbyhb.ykscjw(67));
        }

        public void fjkcly(Stream stream)
        {
        }

        /// <summary>
        /// The four byte sequences are built once per type, before any instance uses them.
        /// </summary>
        static lmbteq()
        {
            middleBytes = lmbtbg.avcx(lmbyha.ykscjw(256654));
            spacerBytes = lmbtbg.avcx(lmbyha.ykscjw(256648));
            referencePrefix = lmbtbg.avcx(lmbyha.ykscjw(256641));
            openingBytes = lmbtbg.avcx(lmbyha.ykscjw(256669));
        }
    }
}
