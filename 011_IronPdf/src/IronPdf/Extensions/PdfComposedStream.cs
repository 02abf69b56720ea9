/*
 * Serializes up to four parts and a header into a MemoryStream held in dxkgjk, and records the
 * resulting byte length on this object. The constructor chooses the output path first: either
 * dxkgjk directly, or a ywnhmg wrapper around it when ywnhmy.uayqlw holds. It then writes a header
 * chosen by info.ljogyo and frames each present part between PartStart and PartEnd. Last, it adds
 * the entries through mtnnwk. The six static byte arrays are built once and shared by every
 * instance, so all streams use the same markers.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class PdfComposedStream : ywnhyh
    {
        internal static byte[] PartEnd;

        internal static byte[] HeaderOne;

        internal static byte[] HeaderTwo;

        internal static byte[] HeaderThree;

        internal static byte[] HeaderEnd;

        internal static byte[] PartStart;

        /// <summary>
        /// Runs once before first use of the type, so every instance writes identical header and
        /// part markers.
        /// </summary>
        static PdfComposedStream()
        {
            PartEnd = ywnhna.osyctr(ywnjqk.llstbl("", 63493));
            HeaderOne = ywnhna.osyctr(ywnjqk.llstbl("", 61497));
            HeaderTwo = ywnhna.osyctr(ywnjqk.llstbl("", 58020));
            HeaderThree = ywnhna.osyctr(ywnjqk.llstbl("", 63630));
            HeaderEnd = ywnhna.osyctr(ywnjqk.llstbl("", 59251));
            PartStart = ywnhna.osyctr(ywnjqk.llstbl("", 59203));
        }

        internal PdfComposedStream(ywnhvo prefix, ywnhvo content, ywnhvo extra, ywnhvo suffix, ywnhog info)
        {
            byte[] text = null;
            Stream stream = null;
            // dxkgjk always receives the final bytes, whether writes go to it directly or through
            // the wrapper.
            this.dxkgjk = new MemoryStream();
            // The wrapper takes hjmlya from extra, or from prefix when extra is null. Setting
            // dxkgjf here is what later adds the dxkfqu entry.
            if (ywnhmy.uayqlw)
            {
                this.dxkgjf = ywnjqh.llstbb(1) != 0;
                stream = new ywnhmg(this.dxkgjk, (extra ?? prefix).ysatgs.hjmlya);
            }
            else
                stream = this.dxkgjk;
            // Each recognised kind writes its own header, then one or two fields from info, with
            // fixed single bytes between them, and closes with HeaderEnd. Any other kind writes no
            // header at all.
            int kind = info.ljogyo;
            if (kind == ywnjqh.llstbb(55))
            {
                stream.Write(HeaderThree, ywnjqh.llstbb(0), HeaderThree.Length);
                text = ywnhna.osyctr(ywnhtu.ndtdau(info.yblnvn));
                stream.Write(text, ywnjqh.llstbb(0), text.Length);
                stream.WriteByte((byte)ywnjqh.llstbb(38));
                stream.WriteByte((byte)ywnjqh.llstbb(98));
                stream.Write(HeaderEnd, ywnjqh.llstbb(0), HeaderEnd.Length);
            }
            else if (kind == ywnjqh.llstbb(71))
            {
                stream.Write(HeaderOne, ywnjqh.llstbb(0), HeaderOne.Length);
                text = ywnhna.osyctr(ywnhtu.ndtdau(info.yblnvm));
                stream.Write(text, ywnjqh.llstbb(0), text.Length);
                stream.WriteByte((byte)ywnjqh.llstbb(38));
                text = ywnhna.osyctr(ywnhtu.ndtdau(info.yblnvn));
                stream.Write(text, ywnjqh.llstbb(0), text.Length);
                stream.Write(HeaderEnd, ywnjqh.llstbb(0), HeaderEnd.Length);
            }
            else if (kind == ywnjqh.llstbb(70))
            {
                stream.Write(HeaderTwo, ywnjqh.llstbb(0), HeaderTwo.Length);
                stream.WriteByte((byte)ywnjqh.llstbb(98));
                stream.WriteByte((byte)ywnjqh.llstbb(38));
                text = ywnhna.osyctr(ywnhtu.ndtdau(info.yblnvm));
                stream.Write(text, ywnjqh.llstbb(0), text.Length);
                stream.Write(HeaderEnd, ywnjqh.llstbb(0), HeaderEnd.Length);
            }
            // prefix and content are written only when ysatgm is positive. extra is written
            // whenever it is non-null, whatever its ysatgm.
            if (prefix.ysatgm > ywnjqh.llstbb(0))
            {
                stream.Write(PartStart, ywnjqh.llstbb(0), PartStart.Length);
                prefix.ysatgp.ndtdaz(stream);
                stream.Write(PartEnd, ywnjqh.llstbb(0), PartEnd.Length);
            }
            if (content.ysatgm > ywnjqh.llstbb(0))
            {
                stream.Write(PartStart, ywnjqh.llstbb(0), PartStart.Length);
                content.ysatgp.ndtdaz(stream);
                stream.Write(PartEnd, ywnjqh.llstbb(0), PartEnd.Length);
            }
            if (extra != null)
            {
                stream.Write(PartStart, ywnjqh.llstbb(0), PartStart.Length);
                extra.ysatgp.ndtdaz(stream);
                stream.Write(PartEnd, ywnjqh.llstbb(0), PartEnd.Length);
            }
            // suffix goes out without PartStart/PartEnd framing.
            if (suffix.ysatgm > ywnjqh.llstbb(0))
            {
                suffix.ysatgp.ndtdaz(stream);
            }
            // wkxjbs runs on the wrapper before dxkgjk.Length is read below.
            if (stream is ywnhmg)
            {
                ((ywnhmg)stream).wkxjbs();
            }
            // The length is stored as a float-based ywnhxa under dxkfuy.
            this.mtnnwk(ywnhwx.dxkfuy, new ywnhxa((float)this.dxkgjk.Length));
            if (this.dxkgjf)
                this.mtnnwk(ywnhwx.dxkfqu, ywnhwx.dxkfrj);
        }
    }
}
