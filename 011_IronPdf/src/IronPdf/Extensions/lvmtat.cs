/*
 * Serializes a source item through an lvmsyq writer: the constructor keeps the item's kotkko id
 * and builds the writer, and xjjiwv hands the stream to it.
 */
using System.IO;
namespace IronPdf.Extensions
{
    internal class lvmtat : lvmtau
    {
        private readonly lvmsyq partWriter;
        private readonly string itemId;

        public lvmtat(lvmtba owner, lvmsvf source) : base(owner)
        {
            itemId = "";
            itemId = source.kotkko;
            // source must also be an lvmswu, or this cast throws.
            partWriter = new lvmsyq(owner, (lvmswu)source);
        }

        protected override void xjjiwv(Stream stream)
        {
            partWriter.ytbnwn(stream);
        }

        private static readonly byte[] EndTag = lvmsvp.bkwyji(lvmxri.dykfqh(311380));
    }
}
