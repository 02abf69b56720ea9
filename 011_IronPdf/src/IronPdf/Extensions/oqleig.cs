/*
 * Factory that oqleid registers per algorithm; each bwjrao call builds a new oqleif with the
 * stored digest algorithm.
 */
namespace IronPdf.Extensions
{
    internal sealed class oqleig : oqleie
    {
        private readonly oqlezv algorithm;

        internal oqleig(oqlezv algorithm) => this.algorithm = algorithm;

        object oqleie.bwjrao(bool forWrapping, oqldvo parameters) => new oqleif(forWrapping, parameters, algorithm);
    }
}
