/*
 * Writes a fixed sequence of constant byte arrays to an output stream, choosing which parts to
 * write from values that bjrfuv.lysxmm() returns at each point. A first block, gated by envdvu,
 * writes a leading marker picked by envdvq, then fixed bytes and a variable tail from envdvp. A
 * second block, gated by envdvr, writes closing bytes and then mumdwc.bjrfut.
 */
namespace IronPdf.Extensions
{
    internal sealed class FixedContentWriter : mumdwc

    {
        /// <summary>
        /// The constant arrays are built once, when the type is first used, by passing encoded
        /// strings to mumdtj.vqkxrf.
        /// </summary>
        private static readonly byte[] startMarker = mumdtj.vqkxrf(mumfwt.eyypbu("D9AB7A1F5EE7930102", 61618));
        private static readonly byte[] separatorBytes = mumdtj.vqkxrf(mumfwt.eyypbu("567D110AD68DB169", 60325));
        private static readonly byte[] extendedMarker = mumdtj.vqkxrf(mumfwt.eyypbu("D9AB7A1F5EE7010602F7E1A5E4", 62790));
        private static readonly byte[] detailBytes = mumdtj.vqkxrf(mumfwt.eyypbu("D9AB7A1F5EE73D0B020F", 58418));
        private static readonly byte[] closingBytes = mumdtj.vqkxrf(mumfwt.eyypbu("D9AB7A1F5EE7491D020F", 59689));
        private static readonly byte[] suffixBytes = mumdtj.vqkxrf(mumfwt.eyypbu("552E66080F8F", 59658));
        private static readonly byte[] fullMarker = mumdtj.vqkxrf(mumfwt.eyypbu("D9AB7A1F5EE7240A02F7E613B7E934848F08BA9E9CDC12672D0DF67500", 60589));

        public FixedContentWriter(mumdyu context) : base(context)
        {
        }

        /// <summary>
        /// This override is empty and writes nothing to the stream.
        /// </summary>
        public override void xtysvf(System.IO.Stream stream)
        {
        }

        public void WriteContent(System.IO.Stream output)
        {
            // The two blocks are independent, so either one, both or neither may write.
            if (bjrfuv.lysxmm().envdvu())
            {
                // Values 1, 2, 4 and 8 each write a leading marker, and 8 adds suffixBytes after
                // startMarker. Value 3 and any unlisted value write no marker, but the rest of the
                // block still runs.
                switch (bjrfuv.lysxmm().envdvq())
                {
                    case 1:
                        output.Write(fullMarker, 0, fullMarker.Length);
                        break;
                    case 2:
                        output.Write(startMarker, 0, startMarker.Length);
                        break;
                    case 3:
                        break;
                    case 4:
                        output.Write(extendedMarker, 0, extendedMarker.Length);
                        break;
                    case 8:
                        output.Write(startMarker, 0, startMarker.Length);
                        output.Write(suffixBytes, 0, suffixBytes.Length);
                        break;
                }

                output.Write(separatorBytes, 0, separatorBytes.Length);
                output.WriteByte((byte)mumfwq.eyypbk(99));
                output.Write(detailBytes, 0, detailBytes.Length);
                // The bytes from envdvp are written as they are, after the fixed parts.
                var extraBytes = bjrfuv.lysxmm().envdvp();
                output.Write(extraBytes, 0, extraBytes.Length);
            }

            if (bjrfuv.lysxmm().envdvr())
            {
                output.Write(closingBytes, 0, closingBytes.Length);
                output.Write(mumdwc.bjrfut, 0, mumdwc.bjrfut.Length);
            }
        }
    }
}
