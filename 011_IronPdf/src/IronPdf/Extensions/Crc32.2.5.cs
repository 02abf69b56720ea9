/*
 * Holds three 32-bit quantities (register, value and final XOR) in longs, masking each to its low
 * 32 bits on assignment so that arithmetic wraps instead of growing; ToString prints the raw
 * fields between labels.
 */
namespace IronPdf.Extensions
{
    internal sealed class Crc32
    {
        private long register;
        private long value;
        private long finalXor;

        /// <summary>
        /// Adds through the FinalXor setter, so the sum wraps: 4294967295 + 1 gives 0, and 0 + (-1)
        /// gives 4294967295.
        /// </summary>
        internal void AddToFinalXor(int amount)
        {
            FinalXor += amount;
        }

        internal long Value
        {
            // Only the setter masks here; the getter returns the field, which every shown
            // assignment has already masked.
            get { return value; }
            set { this.value = value & 4294967295L; }
        }

        internal long Register
        {
            get { return register & 4294967295L; }
            set { register = value & 4294967295L; }
        }

        internal long FinalXor
        {
            get { return finalXor; }
            set { finalXor = value & 4294967295L; }
        }

        public override string ToString()
        {
            System.Text.StringBuilder a = new System.Text.StringBuilder();
            a.Append(ywnjqk.llstbl("", 60970));
            a.Append(ywnjqk.llstbl("4ocrspb=a!''$+e)f6dw`p3uhpppJzg|38;0\"}hefrw@p+v~h>yrf}q&\nt+5#c:*5+", 59902));
            a.Append(register);
            a.Append(ywnjqk.llstbl("\x3cog_lpzc]}l,ad#ek~rui%+{j5md}2c<g9+cg4&", 61685));
            a.Append(value);
            a.Append(ywnjqk.llstbl(" iwphw>k*2/?exnzq4rkq%2y}'g}jf;zqtez*$1tlw5+", 61054));
            a.Append(finalXor);
            a.Append(ywnjqk.llstbl("-?ln>hlw=g+1/+)-\"w", 58210));
            return a.ToString();
        }
    }
}
