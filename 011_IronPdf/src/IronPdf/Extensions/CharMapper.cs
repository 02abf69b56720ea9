/*
 * Maps characters from a source array, optionally passing each code through a per-position mapper.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Drawing.Imaging;

using System.Security.Cryptography;

using System.Security.Cryptography.X509Certificates;

namespace IronPdf.Extensions
{
    class CharMapper: pwwdtp
    {
        /// <summary>
        /// Shared instance exposed through the base type.
        /// </summary>
        public static readonly pwwdtp Default = new CharMapper();

        protected char MapChar(int index, char[] source, pwwebh[] mappers)
        {
            {
                // With null mappers, the character is returned unchanged; otherwise Math.Min caps
                // the index so later positions reuse a trailing mapper.
                return mappers is null ? source[index] : (char)mappers[Math.Min(index, mappers.Length - pwweyq.fcnweh(1))].ytj(((int)source[index]));
            }
        }
    }
}
