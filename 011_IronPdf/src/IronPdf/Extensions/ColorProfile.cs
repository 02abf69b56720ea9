/*
 * Builds a color profile object from a byte array, a stream or a file path, keeping the raw bytes
 * and a component count. The path overload opens the file and hands it to the stream overload. The
 * stream overload reads a fixed-size header, checks it, reads the rest up to the length the header
 * declares, and passes the assembled bytes to the array overload. The array overload checks the
 * bytes again and looks up the component count in a static table keyed by ASCII text taken from
 * the header.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    internal class ColorProfile
    {
        /// <summary>
        /// Maps ASCII header text to a component count; it is filled once by the static constructor
        /// and only read afterwards, and its values are boxed ints, hence the cast on lookup.
        /// </summary>
        private static readonly Hashtable colorSpaceComponents;
        protected byte[] data;
        protected int numComponents;

        /// <summary>
        /// Arrays shorter than the minimum, or with any of four fixed positions holding an
        /// unexpected byte, throw ArgumentException before an instance is created.
        /// </summary>
        public static ColorProfile GetInstance(byte[] profileData)
        {
            if (profileData.Length < kbljmm.ohbdnm(67)
                || profileData[kbljmm.ohbdnm(95)] != kbljmm.ohbdnm(144)
                || profileData[kbljmm.ohbdnm(96)] != kbljmm.ohbdnm(146)
                || profileData[kbljmm.ohbdnm(97)] != kbljmm.ohbdnm(160)
                || profileData[kbljmm.ohbdnm(44)] != kbljmm.ohbdnm(157)) throw new ArgumentException(kbljmn.uemyro("", 58597));
            // A Hashtable indexer returns null for a missing key rather than throwing, so unknown
            // header text gets the fallback count instead of failing.
            var result = new ColorProfile
            {
                data = profileData,
                numComponents = colorSpaceComponents[Encoding.ASCII.GetString(profileData, kbljmm.ohbdnm(37), kbljmm.ohbdnm(2))] == null
                         ? kbljmm.ohbdnm(0)
                         : (int) colorSpaceComponents[Encoding.ASCII.GetString(profileData, kbljmm.ohbdnm(37), kbljmm.ohbdnm(2))]
            };
            return result;
        }

        public static ColorProfile GetInstance(Stream stream)
        {
            // Stream.Read may return fewer bytes than asked, so the loop keeps reading until the
            // header buffer is full; a zero return means the stream ended early and throws.
            var array = new byte[kbljmm.ohbdnm(67)];
            for (int i = array.Length, offset = kbljmm.ohbdnm(0);
                i > kbljmm.ohbdnm(0);)
            {
                var length = stream.Read(array, offset, i);
                if (length <= kbljmm.ohbdnm(0)) throw new ArgumentException(kbljmn.uemyro("", 58920));
                i -= length;
                offset += length;
            }

            if (array[kbljmm.ohbdnm(95)] != kbljmm.ohbdnm(144) ||
                array[kbljmm.ohbdnm(96)] != kbljmm.ohbdnm(146) ||
                array[kbljmm.ohbdnm(97)] != kbljmm.ohbdnm(160) ||
                array[kbljmm.ohbdnm(44)] != kbljmm.ohbdnm(157)) throw new ArgumentException(kbljmn.uemyro("", 58920));
            // Four header bytes, each masked and shifted, are combined into the declared total
            // length; a length smaller than the header itself is rejected.
            var num = (array[kbljmm.ohbdnm(0)] & kbljmm.ohbdnm(27)) << kbljmm.ohbdnm(86) |
                      (array[kbljmm.ohbdnm(1)] & kbljmm.ohbdnm(27)) << kbljmm.ohbdnm(37)
                      | (array[kbljmm.ohbdnm(5)] & kbljmm.ohbdnm(27)) << kbljmm.ohbdnm(7) |
                      array[kbljmm.ohbdnm(6)] & kbljmm.ohbdnm(27);
            if (num < array.Length) throw new ArgumentException(kbljmn.uemyro("", 58920));
            using (var profile = new MemoryStream())
            {
                profile.Write(array, kbljmm.ohbdnm(0), array.Length);
                num -= array.Length;
                // The body is copied in chunks of at most 8192 bytes, and only the declared length
                // is read, so any bytes after the profile stay in the stream; for example, 10000
                // remaining bytes are read as 8192 and then 1808.
                var buffer = new byte[Math.Min(num, 8192)];
                while (num > kbljmm.ohbdnm(0))
                {
                    var num2 = stream.Read(buffer, kbljmm.ohbdnm(0), Math.Min(num, buffer.Length));
                    if (num2 <= kbljmm.ohbdnm(0)) throw new ArgumentException(kbljmn.uemyro("", 58920));
                    profile.Write(buffer, kbljmm.ohbdnm(0), num2);
                    num -= num2;
                }

                // The array overload repeats the length and byte checks on the assembled array,
                // then sets the component count.
                return GetInstance(profile.ToArray());
            }
        }

        public static ColorProfile GetInstance(string path)
        {
            // The finally block disposes the file even when reading or validation throws.
            var fileStream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
            try
            {
                return GetInstance((Stream) fileStream);
            }
            finally
            {
                fileStream.Dispose();
            }
        }

        /// <summary>
        /// Being protected, the constructor leaves GetInstance or a subclass as the only ways to
        /// create an instance.
        /// </summary>
        protected ColorProfile()
        {
        }

        static ColorProfile()
        {
            colorSpaceComponents = new Hashtable
            {
                [
                    kbljmn.uemyro("", 63216)
                ] = kbljmm.ohbdnm(5),
                [kbljmn.uemyro("", 59805)] = kbljmm.ohbdnm(6),
                [kbljmn.uemyro("", 59821)] = kbljmm.ohbdnm(6),
                [kbljmn.uemyro("", 59893)] = kbljmm.ohbdnm(1),
                [kbljmn.uemyro("", 61392)] = kbljmm.ohbdnm(4),
                [kbljmn.uemyro("", 58097)] = kbljmm.ohbdnm(2),
                [kbljmn.uemyro("", 59324)] = kbljmm.ohbdnm(6),
                [kbljmn.uemyro("", 61355)] = kbljmm.ohbdnm(6),
                [kbljmn.uemyro("", 58622)] = kbljmm.ohbdnm(6),
                [kbljmn.uemyro("", 59429)] = kbljmm.ohbdnm(34),
                [kbljmn.uemyro("", 59184)] = kbljmm.ohbdnm(28),
                [kbljmn.uemyro("", 60360)] = kbljmm.ohbdnm(35),
                [kbljmn.uemyro("", 57371)] = kbljmm.ohbdnm(7),
                [kbljmn.uemyro("", 57965)] = kbljmm.ohbdnm(77),
                [kbljmn.uemyro("", 60388)] = kbljmm.ohbdnm(16),
                [kbljmn.uemyro("", 58559)] = kbljmm.ohbdnm(6),
                [kbljmn.uemyro("", 63296)] = kbljmm.ohbdnm(2),
                [kbljmn.uemyro("", 58483)] = kbljmm.ohbdnm(6),
                [kbljmn.uemyro("", 58888)] = kbljmm.ohbdnm(6),
                [kbljmn.uemyro("", 60491)] = kbljmm.ohbdnm(6),
                [kbljmn.uemyro("", 63267)] = kbljmm.ohbdnm(78),
                [kbljmn.uemyro("", 59518)] = kbljmm.ohbdnm(79),
                [kbljmn.uemyro("", 59859)] = kbljmm.ohbdnm(6),
                [kbljmn.uemyro("", 58819)] = kbljmm.ohbdnm(47),
                [kbljmn.uemyro("", 57715)] = kbljmm.ohbdnm(33)
            };
        }

        /// <summary>
        /// This returns the stored array itself, so changes made by a caller are visible to this
        /// object.
        /// </summary>
        public byte[] Data => data;

        public int NumComponents => numComponents;
    }
}
