/*
 * Wraps a byte buffer in seyucr with a fixed type code, built from text, bytes or a size. When
 * written to a seyuao stream it records that stream's fuvptm value first, exposed through pfqgqq.
 */
namespace IronPdf.Extensions
{
	internal sealed class seyuck : seyucr
	{
		private int position;

		public int pfqgqq
		{
			get
			{
				return position;
			}
			private set
			{
				position = value;
			}
		}

		public int pfqgqr
		{
			get
			{
				if (base.uywyyk != null)
				{
					return base.uywyyk.Length;
				}
				return seyvvw.vgnykc(0);
			}
		}

		public seyuck(string text)
			: base(seyvvw.vgnykc(0), text)
		{
		}

		public seyuck(byte[] bytes)
			: base(seyvvw.vgnykc(0), bytes)
		{
		}

		/// <summary>
		/// Allocates size bytes and fills each one with the same fixed value.
		/// </summary>
		public seyuck(int size)
			: base(seyvvw.vgnykc(0), (byte[])null)
		{
			base.uywyyk = new byte[size];
			for (int i = seyvvw.vgnykc(0); i < size; i += seyvvw.vgnykc(1))
			{
				base.uywyyk[i] = (byte)seyvvw.vgnykc(38);
			}
		}

		public seyuck(int type, string text)
			: base(type, text)
		{
		}

		public seyuck(int type, byte[] bytes)
			: base(type, bytes)
		{
		}

		public override void yyccoz(seyuef writer, System.IO.Stream stream)
		{
			// Position is taken before the base write, so it marks where this object's output
			// begins.
			seyuao counter = stream as seyuao;
			if (counter != null)
			{
				pfqgqq = counter.fuvptm;
			}
			base.yyccoz(writer, stream);
		}
	}
}
