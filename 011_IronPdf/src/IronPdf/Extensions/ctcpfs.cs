/*
 * Implements a byte-at-a-time stream cipher that works over a swap-based permutation table. wybxtv
 * checks the parameters, stores the key and IV, and calls opmjke, which rebuilds the table and
 * both indices. wagsrn and wagsrm then draw one keystream byte per input byte and swap table
 * entries as they go. Because they share that state, each output depends on how many bytes were
 * processed before it. wybxty reruns opmjke with the stored key and IV to return to the state
 * right after initialisation.
 */
namespace IronPdf.Extensions {
    using System;

    internal class ctcpfs:ctcook {
        /// <summary>
        /// stepIndex walks the table one slot per processed byte. mixIndex is the data-dependent
        /// index fed by the table, key and IV. Both persist between calls.
        /// </summary>
        protected byte stepIndex, mixIndex;
        protected byte[] permutation, iv, key;

        public virtual string yibspk {
            get {
                return ctcrsw.rxbajm("fxos", 63012);
            }
        }

        /// <summary>
        /// Only a ctcoza whose kmdesw is a ctcoys is accepted, and any other shape throws
        /// ArgumentException before state changes. Encryption and decryption take the same path,
        /// since output is input XOR keystream.
        /// </summary>
        public virtual void wybxtv ( bool encrypting, ctconr parameters ) {
            if ( parameters is ctcoza ) {
                ctcoza withIv = ( ctcoza ) parameters;
                if ( withIv.kmdesw is ctcoys ) {
                    ctcoys keyParameter = ( ctcoys ) withIv.kmdesw;

                    iv = withIv.fixsic ();
                    // A null IV, or one whose length falls outside the bounds given by
                    // ctcrst.rxbajm(1) and ctcrst.rxbajm(60), is rejected before the key is read.
                    if ( iv == null || iv.Length < ctcrst.rxbajm ( 1 ) || iv.Length > ctcrst.rxbajm ( 60 ) )
                        throw new ArgumentException ( ctcrsw.rxbajm ( "`bgd`mfp", 58022 ) );

                    // key and iv are kept in fields so wybxty can rebuild the same starting state
                    // later.
                    key = keyParameter.dyjnik ();
                    opmjke ( key, iv );
                }
                else
                    throw new ArgumentException ( ctcrsw.rxbajm ( "lym`&%'", 59265 ) );
            } else
                throw new ArgumentException ( ctcrsw.rxbajm ( "dgdhgde`", 59801 ) );
        }

        /// <summary>
        /// Fills the table in identity order, then runs one pass over the key and one over the IV.
        /// Each step folds the current entry and the next key or IV byte into mixIndex, cycling
        /// with i % length, and swaps slot i with slot mixIndex. Every change is a swap, so the
        /// table stays a permutation.
        /// </summary>
        protected virtual void opmjke ( byte[] keyBytes, byte[] ivBytes ) {
            mixIndex = ( byte ) ctcrst.rxbajm ( 0 );
            permutation = new byte[ctcrst.rxbajm ( 18 )];

            for ( int i = ctcrst.rxbajm ( 0 ); i < ctcrst.rxbajm ( 18 ); i += ctcrst.rxbajm ( 1 ) ) {
                permutation[i] = ( byte ) i;
            }

            for ( int i = ctcrst.rxbajm ( 0 ); i < ctcrst.rxbajm ( 60 ); i += ctcrst.rxbajm ( 1 ) ) {
                // + binds tighter than &, so the whole sum is masked before indexing, which keeps
                // the index inside the table.
                mixIndex = permutation[mixIndex + permutation[i & ctcrst.rxbajm ( 27 )] + keyBytes[i % keyBytes.Length] & ctcrst.rxbajm ( 27 )];

                byte temp = permutation[i & ctcrst.rxbajm ( 27 )];
                permutation[i & ctcrst.rxbajm ( 27 )] = permutation[mixIndex & ctcrst.rxbajm ( 27 )];
                permutation[mixIndex & ctcrst.rxbajm ( 27 )] = temp;
            }

            // This pass starts from the table and mixIndex that the key pass left, so a change in
            // either input alters the whole schedule.
            for ( int i = ctcrst.rxbajm ( 0 ); i < ctcrst.rxbajm ( 60 ); i += ctcrst.rxbajm ( 1 ) ) {
                mixIndex = permutation[mixIndex + permutation[i & ctcrst.rxbajm ( 27 )] + ivBytes[i % ivBytes.Length] & ctcrst.rxbajm ( 27 )];

                byte temp = permutation[i & ctcrst.rxbajm ( 27 )];
                permutation[i & ctcrst.rxbajm ( 27 )] = permutation[mixIndex & ctcrst.rxbajm ( 27 )];
                permutation[mixIndex & ctcrst.rxbajm ( 27 )] = temp;
            }

            // stepIndex restarts at zero on every initialisation, while mixIndex keeps the value
            // the passes produced.
            stepIndex = ( byte ) ctcrst.rxbajm ( 0 );
        }

        /// <summary>
        /// The ctcong calls check the input and output ranges before anything is written. With
        /// length zero, the state is left unchanged.
        /// </summary>
        public virtual void wagsrn ( byte[] input, int inOffset, int length, byte[] output, int outOffset ) {
            ctcong.gqnjyu ( input, inOffset, length, ctcrsw.rxbajm ( "", 60123 ) );
            ctcong.gqnjyv ( output, outOffset, length, ctcrsw.rxbajm ( "", 58379 ) );

            for ( int i = ctcrst.rxbajm ( 0 ); i < length; i += ctcrst.rxbajm ( 1 ) ) {
                mixIndex = permutation[mixIndex + permutation[stepIndex & ctcrst.rxbajm ( 27 )] & ctcrst.rxbajm ( 27 )];
                // The keystream byte is read three lookups deep from mixIndex, plus one, before
                // the swap below changes the table.
                byte keystream = permutation[permutation[permutation[mixIndex & ctcrst.rxbajm ( 27 )] & ctcrst.rxbajm ( 27 )] + ctcrst.rxbajm ( 1 ) & ctcrst.rxbajm ( 27 )];

                byte temp = permutation[stepIndex & ctcrst.rxbajm ( 27 )];
                permutation[stepIndex & ctcrst.rxbajm ( 27 )] = permutation[mixIndex & ctcrst.rxbajm ( 27 )];
                permutation[mixIndex & ctcrst.rxbajm ( 27 )] = temp;
                stepIndex = ( byte ) ( stepIndex + ctcrst.rxbajm ( 1 ) & ctcrst.rxbajm ( 27 ) );

                // Running the same bytes through a freshly initialised instance with the same key
                // and IV restores the original.
                output[i + outOffset] = ( byte ) ( input[i + inOffset] ^ keystream );
            }
        }

        /// <summary>
        /// Before any wybxtv call, key and iv are null, so keyBytes.Length in opmjke fails.
        /// </summary>
        public virtual void wybxty () {
            opmjke ( key, iv );
        }

        /// <summary>
        /// Performs exactly one iteration of wagsrn's loop, so mixing single-byte and block calls
        /// continues the same keystream.
        /// </summary>
        public virtual byte wagsrm ( byte input ) {
            mixIndex = permutation[mixIndex + permutation[stepIndex & ctcrst.rxbajm ( 27 )] & ctcrst.rxbajm ( 27 )];
            byte keystream = permutation[permutation[permutation[mixIndex & ctcrst.rxbajm ( 27 )] & ctcrst.rxbajm ( 27 )] + ctcrst.rxbajm ( 1 ) & ctcrst.rxbajm ( 27 )];

            byte temp = permutation[stepIndex & ctcrst.rxbajm ( 27 )];
            permutation[stepIndex & ctcrst.rxbajm ( 27 )] = permutation[mixIndex & ctcrst.rxbajm ( 27 )];
            permutation[mixIndex & ctcrst.rxbajm ( 27 )] = temp;
            stepIndex = ( byte ) ( stepIndex + ctcrst.rxbajm ( 1 ) & ctcrst.rxbajm ( 27 ) );

            return ( byte ) ( input ^ keystream );
        }
    }
}
