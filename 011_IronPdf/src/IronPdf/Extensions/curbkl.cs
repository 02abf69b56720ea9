using IronPdf;
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Static class with binary encoders.
    /// </summary>
    internal static class curbkl
    {
        private static curbkh curbkhCoder;

        private static curbki hexCoder;

        private static curbkm curbkmCoder;

        private static curbkn curbknCoder;

        /// <summary>
        /// Decodes the specified array.
        /// </summary>
        /// <returns>The <see cref="T:byte[]" />.</returns>
        /// <param name="bytes">A byte array to decode.</param>
        /// <param name="coder">Name of coder.</param>
        public static byte[] bitiwn(byte[] bytes, string coder)
        {
            curbkk binaryCoder = bitiww(coder);
            return binaryCoder != null ? binaryCoder.vgwjqi(bytes, null) : null;
        }

        /// <summary>
        /// Decodes the specified array.
        /// </summary>
        /// <returns>The <see cref="T:byte[]" />.</returns>
        /// <param name="bytes">A byte array to decode.</param>
        /// <param name="codec">Coding format.</param>
        public static byte[] bitiwo(byte[] bytes, curbhp codec)
        {
            return bitiwq(bytes, codec, null);
        }

        /// <summary>
        /// Decodes the specified array.
        /// </summary>
        /// <returns>The <see cref="T:byte[]" />.</returns>
        /// <param name="bytes">A byte array to decode.</param>
        /// <param name="coder">Name of coder.</param>
        /// <param name="parameters">Decoder parameters.</param>
        public static byte[] bitiwp(byte[] bytes, string coder, curbkj parameters)
        {
            curbkk binaryCoder = bitiww(coder);
            return binaryCoder != null ? binaryCoder.vgwjqi(bytes, parameters) : null;
        }

        /// <summary>
        /// Decodes the specified array.
        /// </summary>
        /// <returns>The <see cref="T:byte[]" />.</returns>
        /// <param name="bytes">A byte array to decode.</param>
        /// <param name="codec">Coding format.</param>
        /// <param name="parameters">Decoder parameters.</param>
        public static byte[] bitiwq(byte[] bytes, curbhp codec, curbkj parameters)
        {
            if (codec is curbhs)
            {
                curbkk binaryCoder = bitiww(codec.ToString());
                return binaryCoder != null ? binaryCoder.vgwjqi(bytes, parameters) : null;
            }

            if (codec is curbhb chain)
            {
                foreach (curbhp item in chain)
                {
                    bytes = bitiwq(bytes, item, parameters);
                }

                return bytes;
            }

            return null;
        }

        /// <summary>
        /// Decodes the specified array to a string.
        /// </summary>
        /// <returns>The decoded string.</returns>
        /// <param name="bytes">A byte array to decode.</param>
        /// <param name="coder">Name of coder.</param>
        public static string bitiwr(byte[] bytes, string coder)
        {
            curbkk binaryCoder = bitiww(coder);
            return binaryCoder != null ? binaryCoder.vgwjql(bytes, null) : null;
        }

        /// <summary>
        /// Decodes the specified array to a string.
        /// </summary>
        /// <returns>The decoded string.</returns>
        /// <param name="bytes">A byte array to decode.</param>
        /// <param name="coder">Name of coder.</param>
        /// <param name="parameters">Decoder parameters.</param>
        public static string bitiws(byte[] bytes, string coder, curbkj parameters)
        {
            curbkk binaryCoder = bitiww(coder);
            return binaryCoder != null ? binaryCoder.vgwjql(bytes, parameters) : null;
        }

        /// <summary>
        /// Encodes the specified array.
        /// </summary>
        /// <returns>The <see cref="T:byte[]" />.</returns>
        /// <param name="bytes">A byte array to encode.</param>
        /// <param name="coder">Name of coder.</param>
        public static byte[] bitiwt(byte[] bytes, string coder)
        {
            curbkk binaryCoder = bitiww(coder);
            return binaryCoder != null ? binaryCoder.vgwjqk(bytes) : null;
        }

        /// <summary>
        /// Encodes the specified string.
        /// </summary>
        /// <returns>The <see cref="T:byte[]" />.</returns>
        /// <param name="s">The string to encode.</param>
        /// <param name="coder">Name of coder.</param>
        public static byte[] bitiwu(string s, string coder)
        {
            curbkk binaryCoder = bitiww(coder);
            return binaryCoder != null ? binaryCoder.vgwjqk(s) : null;
        }

        /// <summary>
        /// Encodes the specified array.
        /// </summary>
        /// <returns>The <see cref="T:byte[]" />.</returns>
        /// <param name="bytes">A byte array to encode.</param>
        /// <param name="codec">Coding format.</param>
        public static byte[] bitiwv(byte[] bytes, curbhp codec)
        {
            if (codec is curbhs)
            {
                curbkk binaryCoder = bitiww(codec.ToString());
                return binaryCoder != null ? binaryCoder.vgwjqk(bytes) : null;
            }

            if (codec is curbhb chain)
            {
                foreach (curbhp item in Enumerable.Reverse<curbhp>(chain))
                {
                    bytes = bitiwv(bytes, item);
                }

                return bytes;
            }

            return null;
        }

        /// <summary>
        /// Finds the coder for the specified name.
        /// </summary>
        /// <returns>The coder, or null when the format needs no coder.</returns>
        /// <param name="name">Name of coder.</param>
        public static curbkk bitiww(string name)
        {
            if (name.StartsWith(curcin.empldf("", 60718)))
            {
                name = name.Substring(curcik.emplcv(1));
            }

            if (name == curcin.empldf("", 58111) || name == curcin.empldf("", 63051))
            {
                return vjxnlo;
            }

            if (name == curcin.empldf("", 59857) || name == curcin.empldf("", 58618))
            {
                return vjxnln;
            }

            if (name == curcin.empldf("", 62823) || name == curcin.empldf("", 62460))
            {
                return vjxnlq;
            }

            if (name == curcin.empldf("", 60658) || name == curcin.empldf("", 58319))
            {
                return vjxnlp;
            }

            if (name == curcin.empldf("", 61504)
                || name == curcin.empldf("", 63447)
                || name == curcin.empldf("", 59108)
                || name == curcin.empldf("", 62490)
                || name == curcin.empldf("", 61791)
                || name == curcin.empldf("", 61902))
            {
                return null;
            }

            throw new NotImplementedException(curcin.empldf("", 62001) + name);
        }

        public static curbkh vjxnln { get => curbkhCoder ?? (curbkhCoder = new curbkh()); }

        public static curbki vjxnlo { get => hexCoder ?? (hexCoder = new curbki()); }

        public static curbkm vjxnlp { get => curbkmCoder ?? (curbkmCoder = new curbkm()); }

        public static curbkn vjxnlq { get => curbknCoder ?? (curbknCoder = new curbkn()); }
    }
}
