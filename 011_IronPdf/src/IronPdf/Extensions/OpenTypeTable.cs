using System;
using System.Diagnostics.CodeAnalysis;

namespace IronPdf.Extensions
{
    /// <summary>
    /// The base class of every OpenType table.
    /// </summary>
    internal partial class OpenTypeTable : ICloneable
    {
        internal vswpwr fontFile;
        /// <summary>
        /// Gets the directory entry of this table.
        /// </summary>
        public vswpxo Entry;

        public OpenTypeTable(vswpwr file, string tag)
        {
            fontFile = file;
            Entry = file == null || !file.omwyoe.ContainsKey(tag) ? new vswpxo(tag) : file.omwyoe[tag];
            Entry.fjsbqp = this;
        }

        /// <summary>
        /// Calculates the TrueType checksum for a set of bytes.
        /// </summary>
        public static uint CalculateChecksum(byte[] data)
        {
            var first = (uint)(0);
            var second = (uint)(0);
            var third = (uint)(0);
            var fourth = (uint)(0);
            var length = data.Length;
            for (var index = 0; index < length;)
            {
                first += data[index++];
                if (index < length)
                {
                    second += data[index++];
                    if (index < length)
                    {
                        third += data[index++];
                        if (index < length)
                        {
                            fourth += data[index++];
                        }
                    }
                }
            }
            return (first << vswqqf.ymnhmm(82)) + (second << vswqqf.ymnhmm(37)) + (third << vswqqf.ymnhmm(8)) + fourth;
        }

        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        public object Clone()
        {
            return this.ftjrsm();
        }

        /// <summary>
        /// Should be implemented by derived classes to read any additional data they need.
        /// </summary>
        public virtual void Read()
        {
        }

        /// <summary>
        /// Should be implemented by derived classes to write any additional data they need.
        /// </summary>
        public virtual void Write(vswpxn writer)
        {
        }

        /// <summary>
        /// Gets the file that this table refers to.
        /// </summary>
        public vswpwr FontFile
        {
            get { return fontFile; }
        }
    }
}
