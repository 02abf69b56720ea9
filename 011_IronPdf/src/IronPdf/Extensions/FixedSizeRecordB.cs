/*
 * A rtlybu subclass whose constructors pass the static DefaultData to the base; yywpen copies an
 * instance via the copy constructor and ygpuyz.
 */
using System.Drawing.Imaging;

namespace IronPdf.Extensions
{
	internal class FixedSizeRecordB : rtlybu
	{
		public override string yjxvim
		{
			get
			{
				return rtmakz.ynaqsc("", 59482);
			}
		}

		public FixedSizeRecordB() : base(FixedSizeRecordB.DefaultData)
		{
		}

		public FixedSizeRecordB(FixedSizeRecordB source) : base(FixedSizeRecordB.DefaultData)
		{
			this.ygpuyz(source);
		}

		public override int yywpeo()
		{
			return rtmaky.gyximn(63);
		}

		public override rtlwvs yywpen()
		{
			return new FixedSizeRecordB(this);
		}

		/// <summary>
		/// Length comes from the same rtmaky.gyximn(63) call that yywpeo returns, and as a static
		/// initializer it is set before any constructor reads it, even though it sits last.
		/// </summary>
		private static readonly byte[] DefaultData = new byte[rtmaky.gyximn(63)];
	}
}
