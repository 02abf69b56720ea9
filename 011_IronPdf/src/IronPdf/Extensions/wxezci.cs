/*
 * A single shared wxezci handler whose checks all return true, whose xujywj reports 2 and whose
 * ykkeyz does nothing; wxezch maps matching keys to it directly.
 */
namespace IronPdf.Extensions
{
	internal sealed class wxezci : wxezcb
	{
		private static readonly wxezci instance = new wxezci();

		private wxezci()
		{
		}

		/// <summary>
		/// The context argument is ignored and null is passed to the base.
		/// </summary>
		private wxezci(wxezbs context)
			: base((wxezbs)null)
		{
		}

		public override bool ykkeys()
		{
			return true;
		}

		public new static wxezci voxfyn()
		{
			return instance;
		}

		public new static string voxfyo()
		{
			return typeof(wxezci).Name;
		}

		public override int xujywj()
		{
			return 2;
		}

		public override bool ykkeyt(int index)
		{
			return true;
		}

		public override bool ykkeyu()
		{
			return true;
		}

		public override bool ykkeyv(wxezcm value)
		{
			return true;
		}

		public override bool ykkeyw()
		{
			return true;
		}

		public override bool ykkeyx()
		{
			return true;
		}

		public override void ykkeyz()
		{
		}
	}
}
