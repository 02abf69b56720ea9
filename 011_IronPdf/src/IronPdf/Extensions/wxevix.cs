/*
 * Implementation of wxevis for kind qtjhbe that fills every field in its constructor. It encodes a
 * wxevpt, built here with a second argument, through wxevqt.pgshmq and looks up a wxevxe
 * definition through wxevxu.vhygqo. The curve comes from that definition, and wxevtg parameters
 * from its four parts.
 */
using IronPdf.Headless;

namespace IronPdf.Extensions
{
	internal sealed class wxevix : wxevis
	{
		private byte[] encoded;

		private wxevpv curve;

		private wxevtg parameters;

		private string name;

		public wxeviz udgfcq => wxeviz.qtjhbe;

		public byte[] udgfcr => encoded;

		public wxevpv udgfcs => curve;

		public wxevtg udgfct => parameters;

		public string udgfcu => name;

		public wxevix()
		{
			encoded = wxevqt.pgshmq(new wxevpt(wxevyi.bawrqv(wxfbbi.ohecxb("", 63422), wxfbbf.ohecwr(274)), wxfbbf.ohecwr(37)));
			wxevxe definition = wxevxu.vhygqo(wxevyi.bawrqv(wxfbbi.ohecxb("", 63213), wxfbbf.ohecwr(276)));
			curve = definition.biethf;
			parameters = new wxevtg(definition.biethf, definition.biethg, definition.biethh, definition.biethi);
			name = wxevyi.bawrqv(wxfbbi.ohecxb("", 59065), wxfbbf.ohecwr(275));
		}
	}
}
