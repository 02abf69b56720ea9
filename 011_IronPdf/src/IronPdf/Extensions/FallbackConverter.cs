/*
 * Forwards both overloads of kndsbm and kndsbo to a private fvedbl, and adds a helper that tries
 * kndsbo first and falls back to kndsbm.
 */
namespace IronPdf.Extensions
{
    internal sealed class FallbackConverter : fvedbx
    {
        public override string kndsbm(string text)
        {
            return inner.kndsbm(text);
        }

        public override string kndsbm(char[] chars, int start, int length)
        {
            return inner.kndsbm(chars, start, length);
        }

        public override string kndsbo(string text)
        {
            return inner.kndsbo(text);
        }

        public override string kndsbo(char[] chars, int start, int length)
        {
            return inner.kndsbo(chars, start, length);
        }

        internal string ConvertWithFallback(string text)
        {
            // kndsbm runs only when kndsbo returns null, so an empty string from kndsbo is
            // returned unchanged.
            return kndsbo(text) ?? kndsbm(text);
        }

        /// <summary>
        /// One instance per converter, shared by every forwarding call.
        /// </summary>
        private fvedbl inner = new fvedbl();
    }
}
