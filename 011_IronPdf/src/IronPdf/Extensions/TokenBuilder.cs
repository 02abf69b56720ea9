/*
 * Stores the settings a token is built from and settles the path during construction according to
 * mode. Mode 0 or ctcrst.rxbajm(1) fills in a missing path and passes name with an argument array
 * to ctcqrh.cnurbn. Any other mode except ctcrst.rxbajm(28) derives the path from name. The trace
 * helpers write to the console only when debugEnabled is set, and they return fixed boolean
 * results.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class TokenBuilder
    {
        private static readonly bool debugEnabled;

        protected Token token;

        protected string name = string.Empty;

        protected string firstText = ctcrsw.rxbajm("", 59258);

        protected string secondText = ctcrsw.rxbajm("", 59819);

        protected int mode = -1;

        protected int index;

        protected string extraText = string.Empty;

        protected bool flag;

        protected ctcqqs context;

        protected float scale = ctcrst.yyc(44);

        protected string path = string.Empty;

        public TokenBuilder(ctcqqs context, string name, int index, bool flag, int mode, string firstText, string secondText, string path)
        {
            this.context = context;
            this.path = path;
            this.flag = flag;
            this.firstText = firstText;
            this.index = index;
            this.name = name;
            this.secondText = secondText;
            this.mode = mode;
            if (this.mode == 0 || this.mode == ctcrst.rxbajm(1))
            {
                // A null path is replaced before it goes into the argument array, so the path slot
                // passed to cnurbn is not null.
                if (this.path == null)
                {
                    this.path = ctcrsw.rxbajm("", 57887);
                }
                string text = string.Empty;
                // The array length comes from ctcrst.rxbajm(5); slot rxbajm(0) holds the path and
                // slot rxbajm(1) holds an empty string.
                object[] args = new object[ctcrst.rxbajm(5)];
                args[ctcrst.rxbajm(0)] = this.path;
                args[ctcrst.rxbajm(1)] = text;
                ctcqrh.cnurbn(this.name, args);
            }
            else if (this.mode != ctcrst.rxbajm(28))
            {
                // Without a path, the name becomes the path. A path longer than ctcrst.rxbajm(1)
                // characters that ends with the ctcrsw string gets the name appended, and any
                // other path is kept as given.
                if (this.path == null)
                {
                    this.path = this.name;
                }
                else if (this.path.Length > ctcrst.rxbajm(1) && this.path.EndsWith(ctcrsw.rxbajm("", 58853)))
                {
                    this.path += this.name;
                }
            }
        }

        private void Log(string message)
        {
            // The class is sealed, so the prefix is always TokenBuilder, followed by a ctcrsw
            // separator string and the message.
            Console.Out.WriteLine(base.GetType().Name + ctcrsw.rxbajm("", 57482) + message);
        }

        /// <summary>
        /// TraceFirst and TraceSecond return ctcrst.rxbajm(1) != 0 and TraceThird returns
        /// ctcrst.rxbajm(0) != 0, whether or not anything was logged.
        /// </summary>
        protected bool TraceFirst()
        {
            if (TokenBuilder.debugEnabled)
            {
                this.Log(ctcrsw.rxbajm("", 60607));
            }
            return ctcrst.rxbajm(1) != 0;
        }

        protected bool TraceSecond()
        {
            if (TokenBuilder.debugEnabled)
            {
                this.Log(ctcrsw.rxbajm("", 60838));
            }
            return ctcrst.rxbajm(1) != 0;
        }

        protected bool TraceThird()
        {
            if (TokenBuilder.debugEnabled)
            {
                this.Log(ctcrsw.rxbajm("", 60563));
            }
            return ctcrst.rxbajm(0) != 0;
        }
    }
}
