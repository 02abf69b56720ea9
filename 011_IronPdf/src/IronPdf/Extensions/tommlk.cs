/*
 * Supplies one shared handler that accepts everything: each bool override returns true, xaefxs
 * reports 6 and xaefxy does nothing. tommlj.nenpos registers it for type names that contain its
 * marker.
 */
namespace IronPdf.Extensions
{
	internal sealed class tommlk : tommld
	{
		private static readonly tommlk instance = new tommlk();

		private tommlk()
		{
		}

		/// <summary>
		/// The context argument is ignored, and null is passed to the base constructor instead.
		/// </summary>
		private tommlk(tommku context) : base(null)
		{
		}

		public override bool xaefxr()
		{
			return true;
		}

		public static tommlk xaefxp()
		{
			return tommlk.instance;
		}

		public static string xaefxq()
		{
			return typeof(tommlk).Name;
		}

		public override int xaefxs()
		{
			return 6;
		}

		public override bool xaefxt(int value)
		{
			return true;
		}

		public override bool xaefxu()
		{
			return true;
		}

		public override bool xaefxv(tommlo item)
		{
			return true;
		}

		public override bool xaefxw()
		{
			return true;
		}

		public override bool xaefxx()
		{
			return true;
		}

		public override void xaefxy()
		{
		}
	}
}
