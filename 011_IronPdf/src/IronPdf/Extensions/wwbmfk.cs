/*
 * Wraps a stream as a wwbmdb of the Stream kind, listing its entries through the base armehz and
 * building each entry as a wwbmfj.
 */
using System.IO;
using Path = System.IO.Path;

namespace IronPdf.Extensions
{
    internal class wwbmfk : wwbmdb
    {
        #region Constructors

        /// <summary>
        /// Constructor of instance.
        /// </summary>
        /// <param name="stream">The stream.</param>
        /// <param name="settings">The settings.</param>
        internal wwbmfk(Stream stream, wwblsw settings) : base(wwblto.Stream, stream, settings) { }
        #endregion

        #region Internal methods

        internal override System.Collections.Generic.IEnumerable<wwbmcz> skyecm()
        {
            return this.armehz();
        }

        internal override wwbmcz skyecl(wwbmdx index, wwbmdh pageRegion)
        {
            // Every entry receives this same stream, with its xvkcje value as the source URI.
            return new wwbmfj(index, pageRegion, this.lxrymm, this.lxrymm.xvkcje);
        }
        #endregion

    }
}
