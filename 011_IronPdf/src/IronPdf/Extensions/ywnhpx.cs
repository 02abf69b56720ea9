/*
 * Writes a ywnhmv element in a fixed order: an optional leading byte string, an opening string,
 * the current state entry, the optional ldinya object, every child in ldinxz, and a closing
 * string.
 */
using System.IO;
namespace IronPdf.Extensions
{
    internal sealed class ywnhpx : ywnhqc
    {
        public ywnhpx(ywnhsl state, ywnhmv text) : base(state, text)
        {
        }

        public override void ykvxjw(Stream stream)
        {
            var current = ldinxb.bmtqbl();
            byte[] bytes;
            if (current != null)
            {
                // The leading bytes are written only when bmtqbl returns an object that is not
                // itself a ywnhpx. A null result or a ywnhpx skips them.
                var previousText = ldinxb.bmtqbl() as ywnhpx;
                if (previousText == null)
                {
                    bytes = ywnhna.osyctr(ywnjqk.llstbl("", 59395));
                    stream.Write(bytes, ywnjqh.llstbb(0), bytes.Length);
                }
            }

            bytes = ywnhna.osyctr(ywnjqk.llstbl("", 61668));
            stream.Write(bytes, ywnjqh.llstbb(0), bytes.Length);
            // Written after the opening bytes and before any child, so the children follow these
            // state bytes.
            ldinxb.bmtqbj().bnnfde(stream);
            if (ldinya != null)
            {
                ldinya.ykvxjw(stream);
            }

            // Children are written in list order. Each must be a ywnhpq, or the cast throws
            // partway through the output.
            for (int index = ywnjqh.llstbb(0); index < ldinxz.Count; index += ywnjqh.llstbb(1))
            {
                ((ywnhpq)ldinxz[index]).ykvxjw(stream);
            }

            bytes = ywnhna.osyctr(ywnjqk.llstbl("", 63483));
            stream.Write(bytes, ywnjqh.llstbb(0), bytes.Length);
        }
    }
}
