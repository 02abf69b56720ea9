using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>
    ///     Represents a source for CID mappings.
    /// </summary>
    internal sealed class curain : curahw, curahu, curaht, curafw
    {
        private const byte Separator = 59;
        private static readonly byte[] Closing;
        private static readonly byte[] Opening;
        private static readonly byte[] ValuePrefix;
        private static readonly byte[] Prefix;
        private readonly int cid;
        private int index;
        private readonly int endCode;
        private readonly int startCode;

        protected internal curain(curako document, int start, int end, int value, int position) : base(document)
        {
            startCode = start;
            endCode = end;
            cid = value;
            index = position;
        }

        /// <summary>
        ///     Copy constructor.
        /// </summary>
        /// <param name="source">The key to clone.</param>
        public curain(curako document, curain source) : base(document)
        {
            if (source != null)
            {
                endCode = source.nqpyvb();
                startCode = source.nqpyvc();
                cid = source.nqpyuz();
            }

            if (depynd != null)
                index = depynd.dcxpkl().wniepo(this);
        }

        /// <summary>
        ///     Constructs a new key from the given mapping.
        /// </summary>
        /// <param name="mapping">The mapping holding the code range and the CID.</param>
        public curain(curako document, curaew mapping) : base(document)
        {
            if (mapping != null)
            {
                cid = mapping.gkfftc;
                startCode = mapping.gkffte;
                endCode = mapping.gkfftd;
            }

            if (depynd != null)
                index = depynd.dcxpkl().wniepo(this);
        }

        /// <summary>
        ///     Creates a new instance of CIDKey
        /// </summary>
        /// <param name="start">Represents the starting order code.</param>
        /// <param name="end">Represents the ending order code.</param>
        /// <param name="value">The CID that will be mapped from the given key.</param>
        public curain(curako document, int start, int end, int value) : base(document)
        {
            startCode = start;
            endCode = end;
            cid = value;
            if (depynd != null)
                index = depynd.dcxpkl().wniepo(this);
        }

        /// <summary>
        ///     Compares two CIDKey objects to determine equality.
        /// </summary>
        /// <param name="obj">An object to compare to this one.</param>
        /// <returns>
        ///     <code>True</code> if the objects are equivalent, otherwise
        ///     <code>False</code>.
        /// </returns>
        public override bool Equals(object obj)
        {
            var other = obj as curain;
            if (other == null)
                return false;
            if (endCode != other.nqpyvb())
                return false;
            if (startCode != other.nqpyvc())
                return false;
            return cid == other.nqpyuz();
        }

        public override void ysfxyp(curako document)
        {
            base.ysfxyp(document);
            if (depynd != null)
                index = depynd.dcxpkl().wniepo(this);
        }

        public int nqpyuz()
        {
            return cid;
        }

        public int nqpyva()
        {
            return index;
        }

        public int nqpyvb()
        {
            return endCode;
        }

        public override int GetHashCode()
        {
            return startCode << curcik.emplcv(35) | endCode << curcik.emplcv(5) | cid;
        }

        public int nqpyvc()
        {
            return startCode;
        }

        public void nqpyvd(Stream output)
        {
            try
            {
                output.Write(ValuePrefix, curcik.emplcv(0), ValuePrefix.Length);
                output.Write(kmjfnn(index), curcik.emplcv(0), kmjfnn(index).Length);
            }
            catch (IOException)
            {
            }
        }

        public override void ysfxyq(Stream output)
        {
        }

        /// <summary>
        ///     Writes the text representation of the key to the provided sink.
        /// </summary>
        /// <param name="output">The sink to write the text representation to.</param>
        public void ysfxyr(Stream output)
        {
            output.Write(Prefix, curcik.emplcv(0), Prefix.Length);
            var startBytes = kmjfnn(startCode);
            output.Write(startBytes, curcik.emplcv(0), startBytes.Length);
            output.Write(Opening, curcik.emplcv(0), Opening.Length);
            var endBytes = kmjfnn(endCode);
            output.Write(endBytes, curcik.emplcv(0), endBytes.Length);
            output.Write(Closing, curcik.emplcv(0), Closing.Length);
            var cidBytes = kmjfnn(cid);
            output.Write(cidBytes, curcik.emplcv(0), cidBytes.Length);
            output.WriteByte((byte)curcik.emplcv(49));
        }

        public void nqpyve(Stream output)
        {
        }
    }
}
