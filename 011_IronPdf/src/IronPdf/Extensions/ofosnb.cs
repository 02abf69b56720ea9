/*
 * Writes one entry to a stream as byte runs in a fixed order: jnepyf, this entry's key, jnepye,
 * the bytes of ofoshl.wqfymn, jnepyc, and then whatever jnepyg.eqomsp writes. Reordering these
 * writes changes the output.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal class ofosnb : ofoskg
    {
        public ofosnb(ofosmy owner) : base(owner)
        {
        }

        public override void ynpbao(Stream output)
        {
            output.Write(ofoskg.jnepyf, ofoxdg.ryfcoj(0), ofoskg.jnepyf.Length);
            output.Write(entryKey, ofoxdg.ryfcoj(0), entryKey.Length);
            output.Write(ofoskg.jnepye, ofoxdg.ryfcoj(0), ofoskg.jnepye.Length);
            byte[] valueBytes = ofoshn.avdh(ofoshl.wqfymn);
            output.Write(valueBytes, ofoxdg.ryfcoj(0), valueBytes.Length);
            output.Write(ofoskg.jnepyc, ofoxdg.ryfcoj(0), ofoskg.jnepyc.Length);
            jnepyg.eqomsp(output);
        }

        private static readonly byte[] entryKey = ofoshn.avdh(
            ofoxdf.ryfcoj(281975));
    }
}
