/*
 * Implementation of wxevis for kind qtjhbc that fills every field in its constructor. It encodes a
 * wxevpt through wxevqt.pgshmq and looks up a wxevxe definition by name through wxevxu.vhygqo. The
 * curve is taken from that definition, and wxevtg parameters are built from its four parts.
 */
using IronPdf.Headless;

namespace IronPdf.Extensions
{
	internal sealed class wxeviv : wxevis
	{
		private byte[] encoded;

		private wxevpv curve;

		private wxevtg parameters;

		private string name;

		public wxeviz udgfcq => wxeviz.qtjhbc;

		public byte[] udgfcr => encoded;

		public wxevpv udgfcs => curve;

		public wxevtg udgfct => parameters;

		public string udgfcu => name;

		public wxeviv()
		{
			encoded = wxevqt.pgshmq(new wxevpt(wxevyi.bawrqv(wxfbbi.ohecxb("", 59418), wxfbbf.ohecwr(268))));
			wxevxe definition = wxevxu.vhygqo(wxevyi.bawrqv(wxfbbi.ohecxb("", 61783), wxfbbf.ohecwr(270)));
			curve = definition.biethf;
			parameters = new wxevtg(definition.biethf, definition.biethg, definition.biethh, definition.biethi);
			name = wxevyi.bawrqv(wxfbbi.ohecxb("", 60494), wxfbbf.ohecwr(269));
		}
	}
}
