/*
 * Maps string keys to ggafbx handlers, falling back to one fixed default entry whenever a key is
 * absent.
 */
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed partial class ggafby
    {
        private readonly Hashtable pvlgof;
        /// <summary>
        /// Any exception from the lookup or the cast yields null instead of propagating.
        /// </summary>
        public ggafbx lyyhhu(string key) { try { if (pvlgof.ContainsKey(key)) return (ggafbx)(pvlgof)[key]; else return (ggafbx)(pvlgof)[ggakdc.aibjvo(313420)]; } catch { return null; } }
    }
}
