/*
 * Leaf node that writes a fixed byte sequence from the shared pelsae field, then the common
 * closing bytes.
 */
using System.IO;
namespace IronPdf.Extensions
{
    internal class dttkkv : dttkhu
    {
        /// <summary>
        /// Public and static, so every instance and any other caller share this one array.
        /// </summary>
        public static byte[] pelsae = dttjxy.dbrtki(dttmlo.bbcvlm("", 61161));
        public dttkkv(dttkhx owner) : base(owner) { }
        public override void yslbbf(Stream output)
        {
            output.Write(pelsae, dttmln.egwpxv(0), pelsae.Length);
            output.Write(dttkiu.pelrrt, dttmln.egwpxv(0), dttkiu.pelrrt.Length);
        }
    }
}
