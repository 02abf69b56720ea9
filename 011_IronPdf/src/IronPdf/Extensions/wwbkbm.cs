/*
 * Token record holding a keyword (wgclsy) and optional numeric parameter text (wgclte) with a
 * negation flag (wgcltb). It also holds the kind and the prefix, replacement and suffix strings
 * that a handler writes onto it.
 */
namespace IronPdf.Extensions
{
    internal class wwbkbm
    {
        public bool wgclta;
        public string wgclsy;
        public int wgclsz;
        public string wgclte;
        public bool wgcltb;
        public bool wgcltc;
        public bool wgcltd;
        public string wgcltf;
        public string wgcltg;
        public string wgclth;

        public wwbkbm()
        {
            this.wgclsy = string.Empty;
            this.wgclte = string.Empty;
            // wgclsz, the token kind, starts at -1 until a handler sets it.
            this.wgclsz = -1;
            this.wgcltf = string.Empty;
            this.wgcltg = string.Empty;
            this.wgclth = string.Empty;
        }

        public int gjrcgi()
        {
            // int.Parse throws on the empty default text or on values outside int range. For
            // example, wgclte "12" with wgcltb set gives -12; avgb does the same with long.
            int b = int.Parse(this.wgclte);
            if (this.wgcltb)
                b = -b;
            return b;
        }

        public long avgb()
        {
            long b = long.Parse(this.wgclte);
            if (this.wgcltb)
                b = -b;
            return b;
        }

        public override string ToString()
        {
            string str1 = this.wgcltf + this.wgclsy;
            // The sign marker and the parameter text are written only when wgclta marks a
            // parameter as present.
            if (this.wgclta)
            {
                if (this.wgcltb)
                    str1 = str1 + wwbpcs.dulxbi(297364);
                str1 = str1 + this.wgclte;
            }
            str1 = str1 + this.wgclth;
            return str1;
        }
    }
}
