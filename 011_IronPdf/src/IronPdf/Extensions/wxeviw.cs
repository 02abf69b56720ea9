/*
 * Implementation of wxevis for kind qtjhbd that fills every field in its constructor. It encodes a
 * wxevpt through wxevqt.pgshmq and looks up a wxevxe definition by name through wxevxu.vhygqo. The
 * curve is taken from that definition, and wxevtg parameters are built from its four parts.
 */
using IronPdf.Headless;

namespace IronPdf.Extensions
{
	internal sealed class wxeviw : wxevis
	{
		private byte[] encoded;

		private wxevpv curve;

		private wxevtg parameters;

		private string name;

		public wxeviz udgfcq => wxeviz.qtjhbd;

		public byte[] udgfcr => encoded;

		public wxevpv udgfcs => curve;

		public wxevtg udgfct => parameters;

		public string udgfcu => name;

		public wxeviw()
		{
			encoded = wxevqt.pgshmq(new wxevpt(wxevyi.bawrqv(wxfbbi.ohecxb("", 60802), wxfbbf.ohecwr(271))));
			wxevxe definition = wxevxu.vhygqo(wxevyi.bawrqv(wxfbbi.ohecxb("", 60497), wxfbbf.ohecwr(272)));
			curve = definition.biethf;
			parameters = new wxevtg(definition.biethf, definition.biethg, definition.biethh, definition.biethi);
			name = wxevyi.bawrqv(wxfbbi.ohecxb("", 59817), wxfbbf.ohecwr(273));
		}
	}
}
