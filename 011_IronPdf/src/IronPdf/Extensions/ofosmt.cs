/*
 * Field whose instruction body is a fixed byte array written by sptaxy, and whose result group
 * stays empty because sptaxz writes nothing.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal class ofosmt : ofosms
    {
        private static readonly byte[] instructionBytes = ofoshn.avdh(ofoxdf.ryfcoj(282031));

        /// <summary>
        /// With no writer given, csgwjf stays null. Neither body here uses it, but fieldFormat is
        /// built from it.
        /// </summary>
        public ofosmt()
            : base((ofosmy)null)
        {
        }

        public ofosmt(ofoshq style)
            : base((ofosmy)null, style)
        {
        }

        public ofosmt(ofosmy textWriter)
            : base(textWriter)
        {
        }

        public ofosmt(ofosmy textWriter, ofoshq style)
            : base(textWriter, style)
        {
        }

        protected override void sptaxy(Stream stream)
        {
            stream.Write(instructionBytes, ofoxdg.ryfcoj(0), instructionBytes.Length);
        }

        protected override void sptaxz(Stream stream)
        {
        }
    }
}
