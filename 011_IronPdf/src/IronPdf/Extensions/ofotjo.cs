/*
 * Ignores the current items and returns a one-element array holding only the root.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal class ofotjo : ofotji
    {
        /// <summary>
        /// Private, so rvrqjb is the only instance.
        /// </summary>
        private ofotjo()
        {
        }

        public override IEnumerable<ofotix> ytvixi(ofotix root, IEnumerable<ofotix> current, bool flag)
        {
            return new ofotix[] { root };
        }

        public static readonly ofotjo rvrqjb = new ofotjo();
    }
}
