/*
 * Maps a signature algorithm identifier (wwbjhu), or a name, to a digest algorithm identifier by
 * table lookup. The one exception is wwbjmk.socwor, which takes its digest from its own
 * parameters.
 */
using System.Collections;

namespace IronPdf.Extensions
{
    internal class DigestAlgorithmIdentifierFinder
    {
        private static readonly IDictionary
            digestOids;
        private static readonly IDictionary
            digestNameToOids;

        public wwbjhu Find(
            wwbjhu
                sigAlgId
        ) {
            // For wwbjmk.socwor the digest is read from the identifier's parameters through
            // wwbjmp.nsfmvh instead of from digestOids.
            if (sigAlgId.jyycni.Equals(
                wwbjmk.socwor
            )) return wwbjmp.nsfmvh(sigAlgId.jyycnk).oyafmn;
            return new wwbjhu(
                (wwbjga)digestOids[
                    sigAlgId.jyycni
                ],
                wwbjfy.fmgird
            );
        }

        public wwbjhu Find(
            string
                digAlgName
        ) => new wwbjhu(
            (wwbjga)digestNameToOids[
                digAlgName
            ],
            wwbjfy.fmgird
        );
    }
}
