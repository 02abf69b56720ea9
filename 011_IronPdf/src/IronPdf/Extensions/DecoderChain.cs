/*
 * Tries two ofotvk handlers in a fixed order on one ofotvl reader built over the stream, and
 * returns the first non-null ofotvm result; if every handler returns null, so does Decode.
 */
using System.Collections.Generic;
using System.IO;

namespace IronPdf.Extensions
{
    internal class DecoderChain
    {
        private readonly List<ofotvk> decoders =  new List<ofotvk>();

        private DecoderChain()  {
            decoders . Add ( new ofotyc (  )  );
            decoders . Add ( new ofotxy (  )  );
        }

        public static DecoderChain Create () => new DecoderChain (  );

        public ofotvm Decode ( Stream stream, ofotnq options ) {
            var reader = new ofotvl ( stream );

            foreach ( var handler in decoders ) {
                // reader.xnofvs runs before each handler's attempt, because all the handlers share
                // this one reader instead of each getting a new one.
                reader . xnofvs (  );

                var result = handler . pnnenc ( reader, options );

                if ( result != null )
                    return result;
            }

            return null;
        }
    }
}
