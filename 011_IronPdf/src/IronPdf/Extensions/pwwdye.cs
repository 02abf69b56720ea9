/*
 * Extends pwwdya by writing a fixed static body block in the first hook, right after the header,
 * and a small freshly built byte array in the second hook, just before the closing rdghdh.
 * Everything else follows the base sequence and its flags.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal class pwwdye : pwwdya
    {
        private static readonly byte[] bodyBytes = pwwdsv.yio(pwweyr.bddbwd("\u8F70\u439F\u0CA2\uCDFF\u41CD\u75C0\u9A75\u0865\u2280\u423E\u0120\u8300\u253D\u7768\u6469\u3E68\u2D33\u4500\u493B\u0020\u1004\u2509\u660D\u5F75\u776F\u6F6D\u2D6E\u4031\u4743\u497E\u2020\u3D23\u6472\u6E4F\u6220\u3C33\u815F\u253C\u7065\u6920\u4609\u1E02\u4A25\u2867\u6572\u6874\u526B\u7365\u7A65\u2E1E\u7261\u450E\u2669\u7A39\u2B33\u3A7A\u003E\u4D2D\u4101\u5001\u6C53\u745C\u612F\u3C61\u0374\u8003\u263C\u7465\u7079\u6520\u206D\u3331\u3033\u002E\u7368\u3978\u2E28\u2F27\u3A64\u3373\u2F6D\u333C\u3239\u602F\u3C22\u3B2F\u2778\u3135\u3674\u2E23\u3833\u2D69\u2F69\u2527\u3724\u2265\u2665\u7163\u2A6D\u2F5C\u2F68\u3100\u2E38\u2527\u6576\u2F6E\u2509\u3663\u0765\u8700\uBDDF\u0003\uDF89\uDA8A\uD90A\uD889\uACD5\uDFBF\u6C09\uDE0C\u8142\uABAC\uFE80\uC0FD\uF110\uFF08\u2976\uFFEE\uF106\uF50C\uE00B\uC6FA\uFF02\uFFA2\u8001\uAA85\uB180\uB080\u8500\uE142\uAB84\uA11E\uB4AF\uEA95\uFDFF\uFE34\uFB0A\uFA11\uF200\u2181\uFFC5\uF4C7\uFF76\uFF4F\uFE18\uFF0E\uD834\uE136\uFCFF\uFE12\uFFC4\uFEFA\uFF00\u83D7\uFF41\uD1BF\u2195\uC1C9\u7FFE\uECF3\uC7CC\uA88B\uC18A\u2B82\u42FF\uEC00\uC2E0\u0231\u863F\uB904\u0A80\u017D\uC400\u0280\u0001\u0009\u0100\u0301\u0100\uAE00\u0301\u837F\uAE83\uA483\u8578\uA976\uA975\uFD82\uFE8E\u0082\uFF80\uA300\uFBFC\uF009\u8250\u7D50\u8180\u1248\u9844", 59959));

        /// <summary>
        /// Constructors without a writer pass null, so yfgqgq must supply one before it is needed.
        /// </summary>
        public pwwdye()
            : base(null)
        {
        }

        public pwwdye(pwwdsy settings)
            : base(null, settings)
        {
        }

        public pwwdye(pwwdyg writer)
            : base(writer)
        {
        }

        public pwwdye(pwwdyg writer, pwwdsy settings)
            : base(writer, settings)
        {
        }

        protected override void xctshd(Stream stream)
        {
            stream.Write(bodyBytes, pwweyq.fcnweh(0), bodyBytes.Length);
        }

        protected override void xctshf(Stream stream)
        {
            // The array length, the index written and the stored value all come from
            // pwweyq.fcnweh; a new array is allocated on every call, so nothing is shared between
            // writes.
            byte[] array = new byte[pwweyq.fcnweh(1)];
            array[pwweyq.fcnweh(0)] = (byte)pwweyq.fcnweh(102);
            byte[] array2 = array;
            // The whole array is written, including any elements left at their default of zero.
            stream.Write(array2, pwweyq.fcnweh(0), array2.Length);
        }
    }
}
