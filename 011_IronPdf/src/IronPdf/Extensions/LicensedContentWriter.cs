/*
 * Writes a sequence of fixed byte segments to a stream, plus data obtained from emvoaj.yfp(),
 * according to flags and a level read from that object. One block runs when ygf() is true: it
 * picks a leading segment by level, then writes the body, a single byte, the trailer and the yga()
 * bytes. A second block runs when yfy() is true and appends the footer and the inherited emvoah
 * bytes. Either block, both or neither may write.
 */
using System.IO;

namespace IronPdf.Extensions {
    internal sealed class LicensedContentWriter : jbyzfu {
        /// <summary>
        /// Filled once by the static constructor from jbyzdb.ybs and shared by every instance.
        /// </summary>
        private static readonly byte[] ModeTwoSegment;
        private static readonly byte[] BodySegment;
        private static readonly byte[] ModeFourSegment;
        private static readonly byte[] TrailerSegment;
        private static readonly byte[] FooterSegment;
        private static readonly byte[] ExtendedSegment;
        private static readonly byte[] ModeOneSegment;
        public LicensedContentWriter(jbyzim owner) : base(owner)
        {
        }
        /// <summary>
        /// This override writes nothing; all output comes from WriteContent.
        /// </summary>
        public override void yuldfs(Stream vwb)
        {
        }
        public void WriteContent(Stream output)
        {
            bool licensed = emvoaj.yfp().ygf();
            if (licensed)
            {
                int level = emvoaj.yfp().omdjbe();
                // Cases are offsets from jbzaiw.upnwfu(1). Offsets 0, 1 and 3 each write one
                // segment, and offset 2 writes none. Any other level writes ModeTwoSegment
                // followed by ExtendedSegment, but only when it equals jbzaiw.upnwfu(7).
                switch (level - jbzaiw.upnwfu(1))
                {
                    case 0:
                        output.Write(ModeOneSegment, jbzaiw.upnwfu(0), ModeOneSegment.Length);
                        break;
                    case 1:
                        output.Write(ModeTwoSegment, jbzaiw.upnwfu(0), ModeTwoSegment.Length);
                        break;
                    case 2:
                        break;
                    case 3:
                        output.Write(ModeFourSegment, jbzaiw.upnwfu(0), ModeFourSegment.Length);
                        break;
                    default:
                        if (level == jbzaiw.upnwfu(7))
                        {
                            output.Write(ModeTwoSegment, jbzaiw.upnwfu(0), ModeTwoSegment.Length);
                            output.Write(ExtendedSegment, jbzaiw.upnwfu(0), ExtendedSegment.Length);
                        }
                        break;
                }
                // These writes come after the level segment, so the body, separator byte, trailer
                // and yga() data always follow it in the stream.
                output.Write(BodySegment, jbzaiw.upnwfu(0), BodySegment.Length);
                output.WriteByte((byte)jbzaiw.upnwfu(102));
                output.Write(TrailerSegment, jbzaiw.upnwfu(0), TrailerSegment.Length);
                byte[] data = emvoaj.yfp().yga();
                output.Write(data, jbzaiw.upnwfu(0), data.Length);
            }
            // This check is independent of ygf(), so the footer and emvoah bytes can be written
            // without the earlier block.
            if (emvoaj.yfp().yfy())
            {
                output.Write(FooterSegment, jbzaiw.upnwfu(0), FooterSegment.Length);
                output.Write(jbyzfu.emvoah, jbzaiw.upnwfu(0), jbyzfu.emvoah.Length);
            }
        }
        static LicensedContentWriter()
        {
            ModeTwoSegment = jbyzdb.ybs(jbzaiz.upnwfu("", 58737));
            BodySegment = jbyzdb.ybs(jbzaiz.upnwfu("", 61739));
            ModeFourSegment = jbyzdb.ybs(jbzaiz.upnwfu("", 63362));
            TrailerSegment = jbyzdb.ybs(jbzaiz.upnwfu("", 57968));
            FooterSegment = jbyzdb.ybs(jbzaiz.upnwfu("", 60718));
            ExtendedSegment = jbyzdb.ybs(jbzaiz.upnwfu("", 60850));
            ModeOneSegment = jbyzdb.ybs(jbzaiz.upnwfu("", 63016));
        }
    }
}
