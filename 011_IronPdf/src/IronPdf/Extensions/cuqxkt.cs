/*
 * Source adapter that feeds a decompressor from the codec. It starts with an empty buffer, and
 * each refill asks the codec for its next data block and installs it, reporting through the
 * handle's error hook when the codec has none. Skipping and resynchronizing only report an error,
 * and the resync call also returns the failure result.
 */
namespace IronPdf.Extensions
{
	internal sealed class cuqxkt : cuqxhl
	{
		public cuqxkt(cuqxjx codec)
		{
			this.fwtuou(null, curcik.emplcv(0));
			this.codec = codec;
		}

		public override void ymrhwu()
		{
		}

		public override bool weqnsg()
		{
			byte[] data = null;
			uint length = 0U;
			cuqxjk tif = this.codec.vjnxuu();
			if (!this.codec.vjnxwa(out data, out length))
			{
				cuqxjk.wbxwqw(tif, tif.cqyjbq, curcin.empldf("", 57764), curcin.empldf("", 58335), new object[curcik.emplcv(0)]);
			}
			this.fwtuou(data, (int)length);
			return curcik.emplcv(1) != 0;
		}

		public override void weqnsh(int count)
		{
			cuqxjk tif = this.codec.vjnxuu();
			cuqxjk.wbxwqw(tif, tif.cqyjbq, curcin.empldf("", 58743), curcin.empldf("", 63242), new object[curcik.emplcv(0)]);
		}

		public override bool weqnsi(cuqxgm decompressor, int desired)
		{
			cuqxjk tif = this.codec.vjnxuu();
			cuqxjk.wbxwqw(tif, tif.cqyjbq, curcin.empldf("", 60912), curcin.empldf("", 61138), new object[curcik.emplcv(0)]);
			return curcik.emplcv(0) != 0;
		}

		public override void weqnsj()
		{
		}

		protected cuqxjx codec;
	}
}
