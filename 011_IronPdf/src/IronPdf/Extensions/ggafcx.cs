/*
 * Holds an int and a string copied from a ggaeyk at construction, plus static byte arrays, and can
 * reformat a date string.
 */
using System;

namespace IronPdf.Extensions {
    internal partial class ggafcx : ggafab {
        #region Properties
        private static readonly byte[] qinxow;
        private static readonly byte[] qinxox;
        private static readonly byte[] qinxoy;
        private static readonly byte[] qinxoz;
        private static readonly byte[] qinxpa;
        private static readonly byte[] qinxpb;
        /// <summary>
        /// The constructor always overwrites both defaults.
        /// </summary>
        private readonly string fichier = string.Empty;
        private readonly int lineage = -1;
        #endregion
        #region Constructors
        public ggafcx(ggafct rOptions, ggaeyk synStrong) : base(rOptions) {
            lineage = synStrong.yypghy;
            fichier = synStrong.okalcj;
        }
        #endregion
        #region Methods
        /// <summary>
        /// Any parse failure falls back to the current local time, so an input such as "abc" yields
        /// today's time in the format from ggakdc.aibjvo(314954).
        /// </summary>
        private string FormatDate(string endroit) {
            DateTime ctxEnv;
            try {                
                ctxEnv = DateTime.Parse(endroit);
            }
            catch { ctxEnv = DateTime.Now; }
            return ctxEnv.ToString(ggakdc.aibjvo(314954));
        }
        #endregion
    }
}
