/*
 * Splits a line at the first separator into a trimmed prefix and a command that dqupve.rpckso
 * parses from the remainder. The prefix is write-only, so callers read back only the command.
 */
namespace IronPdf.Extensions
{
    using System;
    internal sealed class dqupvf
    {
        private string prefix;
        private dqupve command;
        private string cachedText;
        public string mbexsr
        {
            set
            {
                this.prefix = value;
                this.cachedText = null;
            }
        }
        public dqupve mbexss
        {
            get
            {
                return this.command;
            }
            set
            {
                this.command = value;
                this.cachedText = null;
            }
        }
        /// <summary>
        /// Null or empty input, or input with no separator at all, throws before any object is
        /// filled.
        /// </summary>
        public static dqupvf hmeywq(string bmk)
        {
            if (bmk == null)
                throw new ArgumentNullException(dquqez.aijqhi(dquyji.rdaihe(119018), dquyjj.rdaihh(1792)));
            if (bmk.Length == 0)
                throw new ArgumentException(dquqez.aijqhi(dquyji.rdaihe(119082), dquyjj.rdaihh(1793)));
            dqupvf dqupvf = new dqupvf();
            // Only the first separator counts; any later ones stay in the remainder and are
            // handled by rpckso as piece boundaries.
            int num = bmk.IndexOf((char)dquyjj.rdaihh(77));
            if (num == -1)
                throw new ArgumentException(dquqez.aijqhi(dquyji.rdaihe(119221), dquyjj.rdaihh(1794)));
            dqupvf.mbexsr = bmk.Substring(0, num).Trim();
            // Whatever follows the first separator becomes the command's head up to the next
            // separator; any ArgumentException from rpckso propagates to the caller.
            dqupvf.mbexss = dqupve.rpckso(bmk.Substring(num + 1));
            return dqupvf;
        }
        internal dqupvf()
        {
        }
    }
}
