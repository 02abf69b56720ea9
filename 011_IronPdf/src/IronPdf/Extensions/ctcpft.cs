/*
 * Variant of ctcpfs that changes only how the permutation table is scheduled. After the key and IV
 * passes, a third pass mixes the key in again, so the state shaped by the IV is stirred by the key
 * once more. Block processing, single-byte processing and reset are inherited unchanged. They
 * reach this schedule because opmjke is virtual and every base path calls it.
 */
namespace IronPdf.Extensions {
    internal sealed class ctcpft:ctcpfs {
        public override string yibspk {
            get {
                return ctcrsw.rxbajm("nyxnq", 58503);
            }
        }

        /// <summary>
        /// The first two passes match ctcpfs.opmjke step for step. Keep them aligned unless a
        /// different keystream is intended.
        /// </summary>
        protected override void opmjke ( byte[] keyBytes, byte[] ivBytes ) {
            mixIndex = ( byte ) ctcrst.rxbajm ( 0 );
            permutation = new byte[ctcrst.rxbajm ( 18 )];

            for ( int i = ctcrst.rxbajm ( 0 ); i < ctcrst.rxbajm ( 18 ); i += ctcrst.rxbajm ( 1 ) ) {
                permutation[i] = ( byte ) i;
            }

            for ( int i = ctcrst.rxbajm ( 0 ); i < ctcrst.rxbajm ( 60 ); i += ctcrst.rxbajm ( 1 ) ) {
                mixIndex = permutation[mixIndex + permutation[i & ctcrst.rxbajm ( 27 )] + keyBytes[i % keyBytes.Length] & ctcrst.rxbajm ( 27 )];

                byte temp = permutation[i & ctcrst.rxbajm ( 27 )];
                permutation[i & ctcrst.rxbajm ( 27 )] = permutation[mixIndex & ctcrst.rxbajm ( 27 )];
                permutation[mixIndex & ctcrst.rxbajm ( 27 )] = temp;
            }

            for ( int i = ctcrst.rxbajm ( 0 ); i < ctcrst.rxbajm ( 60 ); i += ctcrst.rxbajm ( 1 ) ) {
                mixIndex = permutation[mixIndex + permutation[i & ctcrst.rxbajm ( 27 )] + ivBytes[i % ivBytes.Length] & ctcrst.rxbajm ( 27 )];

                byte temp = permutation[i & ctcrst.rxbajm ( 27 )];
                permutation[i & ctcrst.rxbajm ( 27 )] = permutation[mixIndex & ctcrst.rxbajm ( 27 )];
                permutation[mixIndex & ctcrst.rxbajm ( 27 )] = temp;
            }

            // This third pass reuses the key bytes, starting from the table and mixIndex the IV
            // pass produced. It is what makes the output differ from the base class for the same
            // key and IV.
            for ( int i = ctcrst.rxbajm ( 0 ); i < ctcrst.rxbajm ( 60 ); i += ctcrst.rxbajm ( 1 ) ) {
                mixIndex = permutation[mixIndex + permutation[i & ctcrst.rxbajm ( 27 )] + keyBytes[i % keyBytes.Length] & ctcrst.rxbajm ( 27 )];

                byte temp = permutation[i & ctcrst.rxbajm ( 27 )];
                permutation[i & ctcrst.rxbajm ( 27 )] = permutation[mixIndex & ctcrst.rxbajm ( 27 )];
                permutation[mixIndex & ctcrst.rxbajm ( 27 )] = temp;
            }

            stepIndex = ( byte ) ctcrst.rxbajm ( 0 );
        }
    }
}
