/*
 * Derives from xmuxpu rather than xmuxsg and writes nothing from yladgd, so its output comes only
 * from veytkz. veytkz writes two fixed fragments, then a buffer from cqkgbn, and ends with
 * whatever jnqdvj writes.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class xmuxsl : xmuxpu, xmuxps, xmuxpr, xmuxnu
    {
        private static readonly byte[] HeaderBytes =
            xmuxnb.aygais("\r\nha << /CS /DeviceRGB /Type /ExtGState >> ");

        private static readonly byte[] BodyBytes =
            xmuxnb.aygais("\r\nogo/gag /CA 0.2 /ca 0.2 >>\r\n");

        public xmuxsl(xmuxsm target) : base(target)
        {
        }

        public override void yladgd(Stream stream)
        {
        }

        public void veytkz(Stream stream)
        {
            stream.Write(HeaderBytes, 0, HeaderBytes.Length);
            stream.Write(BodyBytes, 0, BodyBytes.Length);
            // cqkgbn and jnqdvj are inherited; jnqdvj is called after the three fragments, so its
            // output closes the block.
            var buffer = cqkgbn(
                xmuzqi.dmgoao(46));
            stream.Write(buffer, 0, buffer.Length);
            jnqdvj.ykidob(stream);
        }
    }
}
