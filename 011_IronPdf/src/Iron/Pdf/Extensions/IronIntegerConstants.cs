using System;
using System.IO;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// constants
    /// </summary>
    internal class IronIntegerConstants
    {
        public static int GetInt(int index)
        {
            return SimpleObfuscationProvider.Instance.IntConstants[index];
        }

        public static long GetLong(int index)
        {
            return SimpleObfuscationProvider.Instance.LongConstants[index];
        }

        public static float GetFloat(int index)
        {
            return SimpleObfuscationProvider.Instance.FloatConstants[index];
        }

        public static double GetDouble(int index)
        {
            return SimpleObfuscationProvider.Instance.DoubleConstants[index];
        }

        public static Array GetGeneratedArray(byte[] key)
        {
            // The key bytes are themselves compressed data. Once decompressed, they are parsed by
            // GetArrayFromStream as a header followed by the elements.
            Stream stream = ResourceDecompressor.Decompress(new System.IO.MemoryStream(key));

            try
            {
                return SimpleObfuscationProvider.GetArrayFromStream(stream);
            }
            finally
            {
                // This runs whether or not parsing throws, so the decompressed stream is released
                // either way.
                if (stream != null)
                {
                    ((IDisposable)stream).Dispose();
                }
            }
        }

        /// <summary>
        /// gets the constants resource name
        /// </summary>
        public static string GetResourceName()
        {
            char[] chars = "".ToCharArray();
            int i = chars.Length;
            while (--i >= 0)
                chars[i] = (char)(chars[i] ^ 104);
            return new string(chars);
        }
    }
}
