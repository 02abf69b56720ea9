/*
 * Wraps a MAC algorithm identifier together with output sizes. Each DoFinal call builds a new
 * engine from them and returns a new HMacResult holding a stream and a verifier over that engine.
 */
using System;

namespace IronPdf.Extensions
{
    internal class HMacWrapper : Mac
    {
        private readonly AlgorithmIdentifier _hMac;
        private readonly OutputSizes _outputSizes;

        /// <summary>
        /// Rejects null arguments and an outSize whose Def flag is set, then resolves the algorithm
        /// name through MacUtilities into an identifier.
        /// </summary>
        public HMacWrapper(string algorithm, OutputSizes outSize)
        {
            if (algorithm == null)
            {
                throw new ArgumentNullException("algorithm");
            }
            if (outSize == null)
            {
                throw new ArgumentNullException("outSize");
            }
            if (outSize.Def)
            {
                throw new ArgumentException("Undefined output size.", "outSize");
            }
            var mac = MacUtilities.GetMac(algorithm);
            _hMac = MacUtilities.GetMac(mac, algorithm);
            _outputSizes = outSize;
        }

        /// <summary>
        /// Unlike the name-based constructor, this one checks neither argument, so nulls are stored
        /// as given.
        /// </summary>
        public HMacWrapper(AlgorithmIdentifier hMac, OutputSizes outSize)
        {
            _outputSizes = outSize;
            _hMac = hMac;
        }

        public object BaseMac
        {
            get { return _hMac; }
        }

        /// <summary>
        /// Passes false and no random source to MacEngines.Create, and builds a new engine and
        /// result on every call.
        /// </summary>
        public MarkerFactoryStream DoFinal()
        {
            return new HMacResult(MacEngines.Create(MacUtilities.GetMac(_hMac), false, _outputSizes, (RandomSource)null));
        }
    }
}
