/*
 * Writes one fixed entry to a stream: the base gkdnwd bytes, the keyBytes array, the base gkdnwc
 * bytes, lvmsvn.royifq converted by lvmsvp.bkwyji, and the base gkdnwa bytes, then calls
 * gkdnwf.kukuue. keyBytes is built once for the type from an lvmxri string.
 */
using System.IO;
namespace IronPdf.Extensions
{
    internal class lvmtbd : lvmsyi
    {
        public lvmtbd(lvmtba document) : base(document)
        {
        }
        public override void ytbnwn(System.IO.Stream stream)
        {
            stream.Write(lvmsyi.gkdnwd, lvmxrj.dykfqh(0), lvmsyi.gkdnwd.Length);
            stream.Write(keyBytes, lvmxrj.dykfqh(0), keyBytes.Length);
            stream.Write(lvmsyi.gkdnwc, lvmxrj.dykfqh(0), lvmsyi.gkdnwc.Length);
            byte[] bytes = lvmsvp.bkwyji(lvmsvn.royifq);
            stream.Write(bytes, lvmxrj.dykfqh(0), bytes.Length);
            stream.Write(lvmsyi.gkdnwa, lvmxrj.dykfqh(0), lvmsyi.gkdnwa.Length);
            gkdnwf.kukuue(stream);
        }
        private static readonly byte[] keyBytes = lvmsvp.bkwyji(lvmxri.dykfqh(311566));
    }
}
