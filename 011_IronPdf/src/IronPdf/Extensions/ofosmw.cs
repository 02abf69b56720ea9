/*
 * Field with a fixed byte array as its instruction and a single byte as its result.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal class ofosmw : ofosms
    {
        private static readonly byte[] instructionBytes = ofoshn.avdh(ofoxdf.ryfcoj(282107));

        public ofosmw()
            : base((ofosmy)null)
        {
        }

        public ofosmw(ofoshq style)
            : base((ofosmy)null, style)
        {
        }

        public ofosmw(ofosmy textWriter)
            : base(textWriter)
        {
        }

        public ofosmw(ofosmy textWriter, ofoshq style)
            : base(textWriter, style)
        {
        }

        protected override void sptaxy(Stream stream)
        {
            stream.Write(instructionBytes, ofoxdg.ryfcoj(0), instructionBytes.Length);
        }

        protected override void sptaxz(Stream stream)
        {
            // A new one-byte array is built on each call rather than stored.
            byte[] array = new byte[ofoxdg.ryfcoj(1)];
            array[ofoxdg.ryfcoj(0)] = (byte)ofoxdg.ryfcoj(102);
            stream.Write(array, ofoxdg.ryfcoj(0), array.Length);
        }
    }
}
