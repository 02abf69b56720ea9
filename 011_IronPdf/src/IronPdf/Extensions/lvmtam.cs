/*
 * Writes nothing through ytbnwn. lvmtal casts each of its children to this type and calls ytbnwo,
 * which this type reaches through its base types.
 */
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    internal class lvmtam : lvmsyi, lvmsyg, lvmsyf, lvmswi
    {
        private static readonly byte[] TypeToken = lvmsvp.bkwyji(lvmxri.dykfqh(314828));

        public lvmtam(lvmtba document) : base(document)
        {
        }

        public override void ytbnwn(System.IO.Stream output)
        {
        }
    }
}
