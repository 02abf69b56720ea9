/*
 * Supplies a do-nothing logger: one shared instance whose checks all return true, with xcffms
 * fixed at 2 and xcffmy empty; fvdyki maps matching names to it.
 */
namespace IronPdf.Extensions
{
	internal sealed class fvdykj : fvdykc
	{
		private static readonly fvdykj instance = new fvdykj();

		private fvdykj()
		{
		}

		/// <summary>
		/// Ignores its argument and passes null settings to the base.
		/// </summary>
		private fvdykj(fvdyjt settings)
			: base((fvdyjt)null)
		{
		}

		public override bool xcffmr()
		{
			return true;
		}

		public static fvdykj xcffmp()
		{
			return instance;
		}

		public static string xcffmq()
		{
			return typeof(fvdykj).Name;
		}

		public override int xcffms()
		{
			return 2;
		}

		public override bool xcffmt(int level)
		{
			return true;
		}

		public override bool xcffmu()
		{
			return true;
		}

		public override bool xcffmv(fvdykn item)
		{
			return true;
		}

		public override bool xcffmw()
		{
			return true;
		}

		public override bool xcffmx()
		{
			return true;
		}

		public override void xcffmy()
		{
		}
	}
}
