/*
 * Keeps an older signature type as a thin subclass of VerifiedSignature, marked obsolete and
 * hidden from designers and editor completion.
 */
using IronPdf.Signing.Inspection;
using System;
using System.ComponentModel;

namespace IronPdf.Extensions
{
	[Browsable(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	[Bindable(false)]
	[Obsolete("Please use the newer API class IronPdf.Signing.Inspection.VerifiedSignature")]
	internal class LegacyVerifiedSignature : VerifiedSignature
	{
		/// <summary>
		/// All six values go to the base constructor unchanged.
		/// </summary>
		internal LegacyVerifiedSignature(string name, string contact, string reason, string location, DateTime date, bool isValid)
			: base(name, contact, reason, location, date, isValid)
		{
		}
	}
}
