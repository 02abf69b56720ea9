/*
 * Turns bitmaps into pairs of encoded bytes and a file extension taken from each bitmap's MIME
 * type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Ionic.Zip;
using Ionic.Zlib;
using IronSoftware.Logging;
using IronSoftware.Drawing;

namespace IronPdf.Extensions
{
    internal class DerivedExtensions
    {
        /// <summary>
        /// Convert a collection of an image into corresponding bytes
        /// </summary>
        /// <param name="list"></param>
        /// <returns>bitmap in bytes</returns>
        internal static List<(byte[] ,string)> ConvertToBytesAndExt(IEnumerable<AnyBitmap> list)
        {
            // A null collection yields an empty list, and null entries are skipped, so the result
            // can be shorter than the input.
            if (list == null)
            {
                return new List<(byte[], string)>();
            }

            return list.Where(bitmap => bitmap != null).Select(bitmap => (bitmap.GetBytes(), GetExtension(bitmap.MimeType))).ToList();
        }

        internal static string GetExtension(string str)
        {
            if (str is null) return null;
            var index = str.LastIndexOf('/');
            // Returns null when there is no slash or the slash is the last character, so "image/"
            // gives null while "image/png" gives "png".
            if(index<0 || index>=str.Length-1) return null;
            return str.Substring(index+1);
        }

    }
}
