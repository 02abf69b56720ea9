/*
 * Holds one mutable state record: a stack, a text buffer, two integer settings, two flags, two
 * object slots, and ctcqqw and ctcqrb values. The copy constructor takes mpn's ctcqqw, ctcqrb and
 * integer settings, but starts with its own empty stack and buffer and a null uyyrbk.
 */
using System.Collections;
using System.Text;
using IronPdf.Extensions;
using System.Collections.Generic; 

namespace IronPdf.Extensions
{
    #pragma warning disable


    internal sealed class ctcqqt
    {
        public object uyyrbh;

        public Stack uyyrbi;

        public ctcqrb uyyrbj;

        public object uyyrbk;

        public bool uyyrbl;

        public bool uyyrbm;

        public int uyyrbn;

        public ctcqqw uyyrbo;

        public StringBuilder uyyrbp;

        public int uyyrbq;

        public ctcqqt()
        {
            uyyrbn = ctcrst.rxbajm(1319);
            uyyrbq = ctcrst.rxbajm(186);
            uyyrbp = new StringBuilder();
            uyyrbo = new ctcqqw();
            uyyrbi = new Stack();
            uyyrbj = ctcqri.ydn();
            uyyrbm = ctcrst.rxbajm(0) != 0;
        }

        public ctcqqt(ctcqqt mpn)
        {
            uyyrbn = ctcrst.rxbajm(1319);
            uyyrbq = ctcrst.rxbajm(186);
            uyyrbo = mpn.uyyrbo;
            uyyrbj = mpn.uyyrbj;
            // These two lines overwrite the ctcrst values set just above, so the copy keeps mpn's
            // integers.
            uyyrbq = mpn.uyyrbq;
            uyyrbn = mpn.uyyrbn;
            uyyrbm = ctcrst.rxbajm(0) != 0;
            uyyrbi = new Stack();
            uyyrbp = new StringBuilder();
            uyyrbk = null;
        }
    }
}
