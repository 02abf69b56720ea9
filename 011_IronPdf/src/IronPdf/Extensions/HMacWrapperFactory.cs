/*
 * Creates HMacWrapper instances that all share the output sizes given at construction, and lists
 * the available algorithms from MacUtilities.
 */
using System.Collections;

namespace IronPdf.Extensions
{
    internal class HMacWrapperFactory : MacFactory
    {
        private readonly OutputSizes _outSize;

        public HMacWrapperFactory(OutputSizes outSize)
        {
            _outSize = outSize;
        }

        public Mac CreateMac(object algorithm)
        {
            // The cast throws InvalidCastException unless algorithm is an AlgorithmIdentifier or
            // null.
            return new HMacWrapper((AlgorithmIdentifier)algorithm, _outSize);
        }

        public IEnumerable Algoithms
        {
            get { return MacUtilities.GetMac(); }
        }
    }
}
