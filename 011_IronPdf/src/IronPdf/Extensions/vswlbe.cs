/*
 * String extensions that turn a password or raw key into bytes, run those bytes through gjbfoi,
 * and pass the text and derived bytes to one shared vswlbi codec. The methods pair up by codec
 * call: gjbfoc and gjbfog reach nfjgcg, gjbfoe and gjbfoh reach nfjgcj, and the two that take
 * options reach nfjgch and nfjgck. A null password or key throws before any conversion.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
    internal static class vswlbe
    {
        public static string gjbfoc(this string text, string password)
        {
            if (password == null)
            {
                throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 58742), vswqqf.ymnhmm(1083)));
            }

            // The password is turned into its UTF-8 bytes, so "abc" gives three bytes, and only
            // the bytes derived from them reach the codec.
            byte[] array = vswlbe.gjbfoi(Encoding.UTF8.GetBytes(password));
            return vswlbe.codec.nfjgcg(text, array);
        }

        public static string gjbfod(this string text, string password, vswlct options)
        {
            if (password == null)
            {
                throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 62950), vswqqf.ymnhmm(1084)));
            }

            byte[] array = vswlbe.gjbfoi(Encoding.UTF8.GetBytes(password));
            return vswlbe.codec.nfjgch(text, array, options);
        }

        public static string gjbfoe(this string text, string password)
        {
            if (password == null)
            {
                throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 61260), vswqqf.ymnhmm(1085)));
            }

            byte[] array = vswlbe.gjbfoi(Encoding.UTF8.GetBytes(password));
            return vswlbe.codec.nfjgcj(text, array);
        }

        public static string gjbfof(this string text, string password, vswlct options)
        {
            if (password == null)
            {
                throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 62542), vswqqf.ymnhmm(1086)));
            }

            byte[] array = vswlbe.gjbfoi(Encoding.UTF8.GetBytes(password));
            return vswlbe.codec.nfjgck(text, array, options);
        }

        /// <summary>
        /// A raw key goes through gjbfoi just as password bytes do, so a key equal to a password's
        /// UTF-8 bytes yields the same codec input.
        /// </summary>
        public static string gjbfog(this string text, byte[] key)
        {
            if (key == null)
            {
                throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 60159), vswqqf.ymnhmm(1087)));
            }

            return vswlbe.codec.nfjgcg(text, vswlbe.gjbfoi(key));
        }

        public static string gjbfoh(this string text, byte[] key)
        {
            if (key == null)
            {
                throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 61042), vswqqf.ymnhmm(1088)));
            }

            return vswlbe.codec.nfjgcj(text, vswlbe.gjbfoi(key));
        }

        /// <summary>
        /// Feeds all of data into a new vswldq built with 0 and returns its mlxjdq; data must not
        /// be null, since its Length is read.
        /// </summary>
        internal static byte[] gjbfoi(byte[] data)
        {
            vswldq vswldq = new vswldq(0);
            vswldq.jryrgy(data, 0, data.Length);
            return vswldq.mlxjdq;
        }

        /// <summary>
        /// A single instance, made when the type is initialized, serves every call.
        /// </summary>
        private static vswlbi codec = new vswlbi();
    }
}
