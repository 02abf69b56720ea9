/*
 * Overrides tsqjae with a string produced by wxevyi.bawrqv on every read.
 */
using IronPdf.Extensions;
namespace IronPdf.Extensions {
	internal sealed class NamedProvider : wxevht {
		public override string tsqjae {
			get {
                return wxevyi.bawrqv(wxfbbi.ohecxb("", 62407), wxfbbf.ohecwr(524));
			}
		}
	}
}
