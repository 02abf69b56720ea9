/*
 * Collects ofosnc entries in insertion order, alongside two static byte arrays built from ofoxdf
 * string lookups.
 */
using System.Collections;

namespace IronPdf.Extensions
{
    internal class ofosnd : ofoskg
    {
        private static readonly byte[] leadBytes = ofoshn.avdh(
            ofoxdf.ryfcoj(281851));

        private readonly ArrayList elements;

        public ofosnd(ofosmy owner) : base(owner) => elements = new ArrayList();

        private static readonly byte[] trailBytes =
            ofoshn.avdh(ofoxdf.ryfcoj(281845));

        /// <summary>
        /// Duplicates are kept.
        /// </summary>
        public void Add(ofosnc infoElement) => elements.Add(infoElement);
    }
}
