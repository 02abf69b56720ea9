/*
 * Writes a header to a stream using the state returned by gkdnwf.avhl(). When oifhyi() is true, it
 * writes a prefix chosen by the mode from oifhyh(), then a terminator, one byte, an opening and
 * the bytes from avhw(). A separate check on avhu() then adds Trailer and the base class's gkdnwc
 * bytes.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal class ContentHeaderWriter :  lvmsyi
    {
        private static readonly byte[] SharedPrefix;
        private static readonly byte[] PrefixTerminator;
        private static readonly byte[] ModeFourPrefix;
        private static readonly byte[] ValueOpening;
        private static readonly byte[] Trailer;
        private static readonly byte[] ModeEightSuffix;
        private static readonly byte[] ModeOnePrefix;

        public ContentHeaderWriter(lvmtba owner) :
			base(owner)
        {
        }

        /// <summary>
        /// This override writes nothing; the content is written by WriteContent instead.
        /// </summary>
        public override void ytbnwn(System.IO.Stream stream)
        {
        }

		public virtual void WriteContent(System.IO.Stream stream)
        {
			if (gkdnwf.avhl().oifhyi())
			{
				int mode = gkdnwf.avhl().oifhyh();
				// Each case is the mode's offset from lvmxrj.dykfqh(1). Case 2 writes no prefix
				// but still falls through to the terminator below.
				switch (mode - lvmxrj.dykfqh(1))
				{
				case 0:
					stream.Write(ModeOnePrefix, lvmxrj.dykfqh(0), ModeOnePrefix.Length);
					break;
				case 1:
					stream.Write(SharedPrefix, lvmxrj.dykfqh(0), SharedPrefix.Length);
					break;
				case 2:
					break;
				case 3:
					stream.Write(ModeFourPrefix, lvmxrj.dykfqh(0), ModeFourPrefix.Length);
					break;
				default:
					// A mode outside the cases writes SharedPrefix plus ModeEightSuffix only when
					// it equals lvmxrj.dykfqh(2). Any other such mode writes no prefix.
					if (mode == lvmxrj.dykfqh(2))
					{
						stream.Write(SharedPrefix, lvmxrj.dykfqh(0), SharedPrefix.Length);
						stream.Write(ModeEightSuffix, lvmxrj.dykfqh(0), ModeEightSuffix.Length);
					}
					break;
				}
				// Every mode reaching here gets the terminator, byte and value, even one that
				// wrote no prefix.
				stream.Write(PrefixTerminator, lvmxrj.dykfqh(0), PrefixTerminator.Length);
				stream.WriteByte((byte)lvmxrj.dykfqh(103));
				stream.Write(ValueOpening, lvmxrj.dykfqh(0), ValueOpening.Length);
				byte[] value = gkdnwf.avhl().avhw();
				stream.Write(value, lvmxrj.dykfqh(0), value.Length);
			}

			// This check is independent of the block above, so the trailer can be written even
			// when oifhyi() is false.
			if (!gkdnwf.avhl().avhu())
			{
				return;
			}
			stream.Write(Trailer, lvmxrj.dykfqh(0), Trailer.Length);
			stream.Write(lvmsyi.gkdnwc, lvmxrj.dykfqh(0), lvmsyi.gkdnwc.Length);
        }
    }
}
