/*
 * Defines a rtlybu subclass; every constructor hands the static DefaultData to the base, and
 * yywpen clones through the copy constructor.
 */
using System.Drawing.Imaging;

namespace IronPdf.Extensions
{
	internal class FixedSizeRecordA : rtlybu
	{
		private static readonly byte[] DefaultData;

		public override string yjxvim
		{
			get
			{
				return rtmakz.ynaqsc("", 62642);
			}
		}

		public FixedSizeRecordA() : base(FixedSizeRecordA.DefaultData)
		{
		}

		public FixedSizeRecordA(FixedSizeRecordA source) : base(FixedSizeRecordA.DefaultData)
		{
			this.ygpuyz(source);
		}

		public override int yywpeo()
		{
			return rtmaky.gyximn(38);
		}

		/// <summary>
		/// The clone comes from the copy constructor, so it also gets ygpuyz applied with this
		/// instance as its source.
		/// </summary>
		public override rtlwvs yywpen()
		{
			return new FixedSizeRecordA(this);
		}
	}
}
