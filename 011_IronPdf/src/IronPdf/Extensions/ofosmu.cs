/*
 * Field whose instruction is a fixed byte array and whose result is caller-supplied text written
 * through csgwjf.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal class ofosmu : ofosms
    {
        private readonly string resultText = ofoxdf.ryfcoj(282026);

        private const string tocInstruction = "TOC \\\\f \\\\h \\\\u \\\\o \"1-5\" ";

        /// <summary>
        /// The constructor body runs after the field initializer, so resultText always ends up as
        /// the argument.
        /// </summary>
        public ofosmu(string text)
            : base((ofosmy)null, new ofoshq())
        {
            resultText = text;
        }

        protected override void sptaxy(Stream stream)
        {
            // The array is decoded again on every call rather than cached in a static field.
            byte[] array = ofoshn.avdh(ofoxdf.ryfcoj(281990));
            stream.Write(array, ofoxdg.ryfcoj(0), array.Length);
        }

        protected override void sptaxz(Stream stream)
        {
            // Both flag arguments use the same expression, so they always carry the same value.
            csgwjf.eqomsp(stream, resultText, ofoxdg.ryfcoj(1) != 0, ofoxdg.ryfcoj(1) != 0);
        }
    }
}
