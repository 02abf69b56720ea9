/*
 * Keyword handler driven by a wwbkas context. The constructor records the keyword, default
 * parameter, kind, prefix, suffix and replacement, and normalises the replacement according to the
 * kind. idssfd(token) writes these values onto the incoming token and routes it by kind to the
 * context's current destination from aveu(). Kinds 2 to 4 forward the whole token; kind 5 may
 * instead write prefix+keyword+suffix or the replacement character by character; kinds 0 and 1
 * call avfb with the keyword first. idssfe runs before routing and idssfd() after it, and tracing
 * to standard output happens only when traceEnabled is set.
 */
using System;

namespace IronPdf.Extensions
{
    internal class wwbkbn
    {
        private static readonly bool traceEnabled;
        protected wwbkbm msojiy;
        protected int msojjc;
        protected bool msojje;
        protected wwbkas msojjf;
        protected string msojix;
        protected string msojiz;
        protected string msojja;
        protected int msojjb;
        protected string msojjd;
        protected float msojjg;
        protected string msojjh;

        public wwbkbn(wwbkas context, string keyword, int defaultParameter, bool useDefaultParameter, int kind, string prefix, string suffix, string replacement)
        {
            // The keyword, prefix, suffix, kind and replacement defaults set here are overwritten
            // by the parameter assignments below. A null replacement argument is then handled by
            // the kind checks that follow.
            this.msojix = string.Empty;
            this.msojiz = wwbpcs.dulxbi(297366);
            this.msojja = wwbpcs.dulxbi(297360);
            this.msojjb = -1;
            this.msojjd = string.Empty;
            this.msojjg = wwbpct.aybk(44);
            this.msojjh = string.Empty;
            this.msojjf = context;
            this.msojix = keyword;
            this.msojjc = defaultParameter;
            this.msojje = useDefaultParameter;
            this.msojjb = kind;
            this.msojiz = prefix;
            this.msojja = suffix;
            this.msojjh = replacement;

            // For kinds 0 and dulxbi(1), a null replacement gets a fixed default. The keyword and
            // replacement are then passed to wwbkbh.gstusq with an empty second value, and the
            // constructor returns.
            if (this.msojjb == 0 || this.msojjb == wwbpct.dulxbi(1))
            {
                if (this.msojjh == null)
                    this.msojjh = wwbpcs.dulxbi(297362);
                string h = string.Empty;
                wwbkbh.gstusq(this.msojix, new object[2]
                {
                    this.msojjh,
                    h
                });
                return;
            }
            // For other kinds except dulxbi(26), a null replacement falls back to the keyword. A
            // replacement longer than dulxbi(1) characters that ends with the dulxbi(297599)
            // string gets the keyword appended.
            if (this.msojjb != wwbpct.dulxbi(26))
            {
                if (this.msojjh == null)
                {
                    this.msojjh = this.msojix;
                    return;
                }
                if (this.msojjh.Length > wwbpct.dulxbi(1) && this.msojjh.EndsWith(wwbpcs.dulxbi(297599)))
                    this.msojjh = this.msojjh + this.msojix;
            }
        }

        private void WriteTrace(string message) => Console.Out.WriteLine(this.GetType().Name + wwbpcs.dulxbi(297593) + message);

        protected bool idssfd()
        {
            if (wwbkbn.traceEnabled)
                this.WriteTrace(wwbpcs.dulxbi(297589));
            return wwbpct.dulxbi(1) != 0;
        }

        protected bool idssfe()
        {
            if (wwbkbn.traceEnabled)
                this.WriteTrace(wwbpcs.dulxbi(297540));
            return wwbpct.dulxbi(1) != 0;
        }

        protected bool idssff()
        {
            if (wwbkbn.traceEnabled)
                this.WriteTrace(wwbpcs.dulxbi(297558));
            return wwbpct.dulxbi(0) != 0;
        }

        /// <summary>
        /// The token is changed in place and kept in msojiy, so afterwards the caller's object
        /// carries this handler's prefix, replacement, suffix and kind.
        /// </summary>
        public bool idssfd(wwbkbm token)
        {
            bool a = wwbpct.dulxbi(0) != 0;
            wwbkbb b;
            this.msojiy = token;
            this.msojiy.wgcltf = this.msojiz;
            this.msojiy.wgcltg = this.msojjh;
            this.msojiy.wgclth = this.msojja;
            this.msojiy.wgclsz = this.msojjb;
            this.msojiy.wgcltd = this.msojjf.avfa().hymswn;

            // A token without its own parameter takes the default as text, but only when the
            // handler is set to use it. For example, a default of 1 sets wgclta and makes wgclte
            // "1".
            if (!this.msojiy.wgclta && this.msojje)
            {
                this.msojiy.wgclta = wwbpct.dulxbi(1) != 0;
                this.msojiy.wgclte = this.msojjc.ToString();
            }
            if (wwbkbn.traceEnabled)
            {
                this.WriteTrace(wwbpcs.dulxbi(297515) + this.msojiy.wgclsy + wwbpcs.dulxbi(297530) + token.wgclte);
                wwbkas.mvwfcd(this.msojjf.avez(), this.msojjf.mvwfce() + wwbpct.dulxbi(1), wwbpcs.dulxbi(297485) + this.msojiy.wgclsy + wwbpcs.dulxbi(297708));
            }
            // Both this keyword match and a false result from idssfe end processing before routing
            // and return dulxbi(1) != 0. The normal path instead returns a, which is dulxbi(0) !=
            // 0.
            if (this.msojiy.wgclsy.Equals(wwbpcs.dulxbi(297710)))
                return wwbpct.dulxbi(1) != 0;
            if (!this.idssfe())
                return wwbpct.dulxbi(1) != 0;

            switch (this.msojjb)
            {
                case 2:
                case 3:
                case 4:
                    // aveu() may return null, in which case the token is not delivered.
                    b = this.msojjf.aveu();
                    if (b != null)
                        b.yvfvmu(this.msojiy);
                    break;
                case 5:
                    b = this.msojjf.aveu();
                    if (b != null)
                    {
                        string str = null;
                        // avfd is checked after avff, so when both hold the replacement takes
                        // precedence over prefix+keyword+suffix. When neither holds, the whole
                        // token is forwarded.
                        if (this.msojjf.avff())
                            str = this.msojiz + this.msojiy.wgclsy + this.msojja;
                        if (this.msojjf.avfd())
                            str = this.msojjh;
                        if (str != null)
                        {
                            foreach (char nChar in str)
                                b.yvfvms(nChar);
                        }
                        else
                        {
                            b.yvfvmu(this.msojiy);
                        }
                    }
                    break;
                case 0:
                case 1:
                    // The destination is fetched only after avfb(keyword) runs. It receives the
                    // token only when its kadntq() equals dulxbi(26); otherwise that value is
                    // passed to the context's mvwfcg.
                    this.msojjf.avfb(this.msojix);
                    b = this.msojjf.aveu();
                    if (b != null)
                    {
                        if (b.kadntq() == wwbpct.dulxbi(26))
                            b.yvfvmu(this.msojiy);
                        else
                            this.msojjf.mvwfcg(b.kadntq());
                    }
                    break;
            }
            // idssfd() runs on every path that reaches the switch, including kinds that match no
            // case.
            this.idssfd();
            if (wwbkbn.traceEnabled)
                wwbkas.mvwfcd(this.msojjf.avez(), this.msojjf.mvwfce() + wwbpct.dulxbi(1), wwbpcs.dulxbi(297717) + this.msojiy.wgclsy + wwbpcs.dulxbi(297708));
            return a;
        }
    }
}
