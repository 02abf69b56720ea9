/*
 * Derives from the signing inspection VerifiedSignature without adding members, passing all six
 * constructor values straight to the base. Its attributes mark it obsolete and hide it from
 * binding and editors.
 */
using System;
using System.ComponentModel;

namespace IronPdf.Extensions
{

	[Bindable(false)]
	[Obsolete("Please use the newer API class IronPdf.Signing.Inspection.VerifiedSignature", false)]
	[dquujh(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	internal class LegacyVerifiedSignature: IronPdf.Signing.Inspection.VerifiedSignature
    {


		internal LegacyVerifiedSignature(string contact, string reason, string location, string name, DateTime date, bool valid)
				: base(contact, reason, location, name, date, valid)
        {}

	}
}
