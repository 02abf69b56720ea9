/*
 * Supplies input buffers to a consumer from the shared codec state: the constructor installs an
 * empty buffer, and each vhuwuz call installs the next buffer from idsbev.
 */
namespace IronPdf.Extensions
{
	internal sealed class wxewdo : wxewag
	{
		protected wxewcs codecState;

		public wxewdo(wxewcs state)
		{
			mllscm(null, 0);
			codecState = state;
		}

		public override void ysgvfd()
		{
		}

		public override bool vhuwuz()
		{
			byte[] array = null;
			uint num = 0u;
			wxewcf wxewcf2 = codecState.idsbdp();
			// A failed fetch is reported through dsgeyt; mllscm then receives whatever array and
			// length idsbev returned.
			if (!codecState.idsbev(out array, out num))
			{
				wxewcf.dsgeyt(wxewcf2, wxewcf2.aqgfka, wxfbbi.ohecxb("84ef19e7a8cc734ff164f70ccf4da060", 60307), wxfbbi.ohecxb("69baa1124e079e34db30c111589b8322", 62075), new object[0]);
			}
			mllscm(array, (int)num);
			return true;
		}

		/// <summary>
		/// This override only reports an error through dsgeyt.
		/// </summary>
		public override void mllscp(int count)
		{
			wxewcf wxewcf2 = codecState.idsbdp();
			wxewcf.dsgeyt(wxewcf2, wxewcf2.aqgfka, wxfbbi.ohecxb("1beb4ed3c752f834665b4d87ab91ef92", 58245), wxfbbi.ohecxb("11ffd65b40f293618f32a45665bc0d0a", 59429), new object[0]);
		}

		public override bool mllscq(wxevzh decompressor, int desired)
		{
			wxewcf wxewcf2 = codecState.idsbdp();
			// This override reports an error and returns false.
			wxewcf.dsgeyt(wxewcf2, wxewcf2.aqgfka, wxfbbi.ohecxb("559eb69a17276f2010ea016f537312ec", 58719), wxfbbi.ohecxb("3842237ae28e018cf6c46ff31e865ded", 57794), new object[0]);
			return false;
		}

		public override void mllscr()
		{
		}
	}
}
