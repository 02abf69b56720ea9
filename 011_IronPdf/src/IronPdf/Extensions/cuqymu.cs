using System;
using System.Collections;

namespace IronPdf.Extensions
{
    /// <remarks>
    /// Utility class for creating AEAD cipher objects from their names
    /// </remarks>
    internal sealed class cuqymu
    {
        private static readonly System.Collections.IDictionary algorithms;
        static cuqymu()
        {
            algorithms = cuqxmu.ljrllb();
            algorithms.Add(curcin.empldf("", 61494), new cuqymx(cuqzma.jxbpza));
            algorithms.Add(curcin.empldf("", 58002), new cuqymx(cuqzlg.eluxnd));
            algorithms.Add(curcin.empldf("", 59178), new cuqymx(cuqzma.jxbpzb));
            algorithms.Add(curcin.empldf("", 59255), new cuqymx(cuqzma.jxbpyz));
            algorithms.Add(curcin.empldf("", 58782), new cuqymx(cuqzma.jxbpyy));
        }

        /// <summary>
        /// Create an AEAD cipher for encryption based on an algorithm name.
        /// </summary>
        /// <param name="algorithm">The name of the algorithm to use.</param>
        /// <returns>An AEAD cipher.</returns>
        public static cuqyap ebbmue(string algorithm, cuqyaf parameters)
        {
            cuqymv iOperator = (cuqymv)algorithms[cuqxmv.bvjaku(algorithm)];
            if (iOperator == null)
                throw new ArgumentException("Aead Cipher " + algorithm + " not recognised.");

            return (cuqyap)iOperator.kyfdey(true, parameters);
        }

        /// <summary>
        /// Create an AEAD cipher for decryption based on an algorithm name.
        /// </summary>
        /// <param name="algorithm">The name of the algorithm to use.</param>
        /// <returns>An AEAD cipher.</returns>
        public static cuqyao ebbmuf(string algorithm, cuqyaf parameters)
        {
            cuqymv iOperator = (cuqymv)algorithms[cuqxmv.bvjaku(algorithm)];
            if (iOperator == null)
                throw new ArgumentException("Aead Cipher " + algorithm + " not recognised.");

            return (cuqyao)iOperator.kyfdey(false, parameters);
        }
    }
}
