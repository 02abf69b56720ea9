/*
 * Subclass of ctcpfg that enforces one fixed key length and derives extra state during key setup.
 * ylcypc validates the key and lets the base fill iaxnqg. It then feeds ivBytes into iaxnqg
 * through ctcoox.cresml and runs ctcpfg.sjxher over the result. Finally it writes eight
 * output-minus-input differences back into chosen slots and applies a second ctcoox.cresml with
 * ivBytes.
 */
namespace IronPdf.Extensions {
    using System;

    internal sealed class ctcpfu:ctcpfg {
        public override string yibspk {
            get {
                return ctcrsw.rxbajm("mx%*lza", 63534);
            }
        }

        protected override int pwnhso {
            get {
                return ctcrst.rxbajm ( 86 );
            }
        }

        /// <summary>
        /// A null key, or a key of the wrong length, throws ArgumentException with yibspk prefixed
        /// to the message before base.ylcypc touches any state.
        /// </summary>
        protected override void ylcypc ( byte[] keyBytes, byte[] ivBytes ) {
            if ( keyBytes == null )
                throw new ArgumentException ( yibspk + ctcrsw.rxbajm ( "mx(*bjot`.kir~,c`rlj+`rq|mz`?nglfc{l%/.1", 59369 ) );
            if ( keyBytes.Length != ctcrst.rxbajm ( 38 ) )
                throw new ArgumentException ( yibspk + ctcrsw.rxbajm ( "mx(*djusrjc,ct!~,c`rlj+`rq|mz`?nglfc{l%/.1", 60742 ) );

            base.ylcypc ( keyBytes, ivBytes );

            ctcoox.cresml ( ivBytes, ctcrst.rxbajm ( 7 ), iaxnqg, ctcrst.rxbajm ( 7 ), ctcrst.rxbajm ( 5 ) );

            // sjxher writes to a separate array so that iaxnqg still holds its inputs for the
            // subtractions below.
            uint[] coreOutput = new uint[iaxnqg.Length];
            ctcpfg.sjxher ( ctcrst.rxbajm ( 41 ), iaxnqg, coreOutput );

            // Each result is output minus input at the same source index, in uint arithmetic that
            // wraps modulo 2^32 under the default unchecked context.
            iaxnqg[ctcrst.rxbajm ( 1 )] = coreOutput[ctcrst.rxbajm ( 0 )] - iaxnqg[ctcrst.rxbajm ( 0 )];
            iaxnqg[ctcrst.rxbajm ( 5 )] = coreOutput[ctcrst.rxbajm ( 28 )] - iaxnqg[ctcrst.rxbajm ( 28 )];
            iaxnqg[ctcrst.rxbajm ( 6 )] = coreOutput[ctcrst.rxbajm ( 16 )] - iaxnqg[ctcrst.rxbajm ( 16 )];
            iaxnqg[ctcrst.rxbajm ( 2 )] = coreOutput[ctcrst.rxbajm ( 47 )] - iaxnqg[ctcrst.rxbajm ( 47 )];
            iaxnqg[ctcrst.rxbajm ( 4 )] = coreOutput[ctcrst.rxbajm ( 34 )] - iaxnqg[ctcrst.rxbajm ( 34 )];
            iaxnqg[ctcrst.rxbajm ( 77 )] = coreOutput[ctcrst.rxbajm ( 35 )] - iaxnqg[ctcrst.rxbajm ( 35 )];
            iaxnqg[ctcrst.rxbajm ( 78 )] = coreOutput[ctcrst.rxbajm ( 7 )] - iaxnqg[ctcrst.rxbajm ( 7 )];
            iaxnqg[ctcrst.rxbajm ( 79 )] = coreOutput[ctcrst.rxbajm ( 33 )] - iaxnqg[ctcrst.rxbajm ( 33 )];

            // Runs after the subtractions, so anything it writes from ivBytes into iaxnqg is not
            // replaced by them.
            ctcoox.cresml ( ivBytes, ctcrst.rxbajm ( 37 ), iaxnqg, ctcrst.rxbajm ( 34 ), ctcrst.rxbajm ( 5 ) );
        }
    }
}
