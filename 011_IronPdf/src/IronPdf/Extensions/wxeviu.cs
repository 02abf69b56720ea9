/*
 * Implementation of wxevis for kind qtjhbb whose constructor builds all state once, and the
 * properties only return those fields. It encodes a wxevpt through wxevqt.pgshmq, builds a wxevpx
 * curve from three values, and derives a point from that curve. It then combines curve, point and
 * a fourth value into wxevtg parameters and sets a fixed name.
 */
using IronPdf.Headless;

namespace IronPdf.Extensions
{
	internal sealed class wxeviu : wxevis
	{
		private byte[] encoded;

		private wxevpv curve;

		private wxevtg parameters;

		private string name;

		public wxeviz udgfcq => wxeviz.qtjhbb;

		public byte[] udgfcr => encoded;

		public wxevpv udgfcs => curve;

		public wxevtg udgfct => parameters;

		public string udgfcu => name;

		public wxeviu()
		{
			encoded = wxevqt.pgshmq(new wxevpt(wxevyi.bawrqv(wxfbbi.ohecxb("", 61132), wxfbbf.ohecwr(261))));
			wxevpt valueA = new wxevpt(wxevyi.bawrqv(wxfbbi.ohecxb("", 58780), wxfbbf.ohecwr(262)), wxfbbf.ohecwr(37));
			wxevpt valueB = new wxevpt(wxevyi.bawrqv(wxfbbi.ohecxb("", 59037), wxfbbf.ohecwr(264)), wxfbbf.ohecwr(37));
			wxevpt valueC = new wxevpt(wxevyi.bawrqv(wxfbbi.ohecxb("", 57738), wxfbbf.ohecwr(265)), wxfbbf.ohecwr(37));
			// The three values built just above are passed in this order as the curve's
			// constructor arguments.
			curve = new wxevpx(valueA, valueB, valueC);
			// The point comes from the curve's own vfuenk call on bytes from wxevri.vnhuae, so the
			// curve must exist before this step.
			wxevqc point = curve.vfuenk(wxevri.vnhuae(wxevyi.bawrqv(wxfbbi.ohecxb("", 57782), wxfbbf.ohecwr(266))));
			wxevpt valueD = new wxevpt(wxevyi.bawrqv(wxfbbi.ohecxb("", 60771), wxfbbf.ohecwr(267)), wxfbbf.ohecwr(37));
			parameters = new wxevtg(curve, point, valueD);
			name = wxevyi.bawrqv(wxfbbi.ohecxb("", 60998), wxfbbf.ohecwr(263));
		}
	}
}
