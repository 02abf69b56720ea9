/*
 * Reports a message from bsinel through wxewcf.dsgeyx, passing the wxewcf object that the shared
 * codec state returns and that object's aqgfka value.
 */
namespace IronPdf.Extensions
{
	internal sealed class wxewdn : wxevze
	{
		private wxewcs codecState;

		public wxewdn(wxewcs state)
		{
			codecState = state;
		}

		public override void wwdjop()
		{
			string name = bsinel();
			wxewcf wxewcf2 = codecState.idsbdp();
			object aqgfka = codecState.idsbdp().aqgfka;
			string d = wxfbbi.ohecxb("353db17f39c08f378a8e2141d3bf8f05", 58902);
			string c = wxfbbi.ohecxb("2e7f1740f2b60dfd090c6f2b1f328a95", 62747);
			object[] args = new object[1] { name };
			wxewcf.dsgeyx(wxewcf2, aqgfka, d, c, args);
		}
	}
}
