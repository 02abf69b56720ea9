using System.Runtime.InteropServices;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Electronic signature stored within a PDF file.
    /// </summary>
    internal sealed class PdfSignature : wxevis
    {
        private byte[] contents;
        private wxevpv signingDate;
        private wxevtg signingTime;
        private string reason;

        /// <summary>
        /// The version of the Pdf standard requested by signing.
        /// </summary>
        public wxeviz PdfVersion => (wxeviz)wxfbbf.ohecwr(2);
        /// <summary>
        /// Raw Pkcs#7 signed data.
        /// </summary>
        public byte[] Contents => this.contents;
        /// <summary>
        /// The date the event was signed.
        /// </summary>
        public wxevpv SigningDate => this.signingDate;
        /// <summary>
        /// The point in time the event was signed.
        /// </summary>
        public wxevtg SigningTime => this.signingTime;
        /// <summary>
        /// Optional field to describe the reason or justification for signing.
        /// </summary>
        public string Reason => this.reason;

        public PdfSignature()
        {
            var contentsObject = new wxevpt(wxevyi.bawrqv(wxfbbi.ohecxb("", 62580), wxfbbf.ohecwr(277)), wxfbbf.ohecwr(37));
            this.contents = wxevqt.pgshmq(contentsObject);
            wxevxe parsedTime = wxevxu.vhygqo(wxevyi.bawrqv(wxfbbi.ohecxb("", 58357), wxfbbf.ohecwr(279)));
            this.signingDate = parsedTime.biethf;
            this.signingTime = new wxevtg(parsedTime.biethf, parsedTime.biethg, parsedTime.biethh, parsedTime.biethi);
            this.reason = wxevyi.bawrqv(wxfbbi.ohecxb("", 63657), wxfbbf.ohecwr(278));
        }
    }
}
