using IronPdf.Signing.Inspection;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Once you have signed a PDF document you can inspect it's signatures and the <see cref="IronPdf.Signing.Inspection.VerifiedSignature" /> states within.
    ///
    /// This provides structured signature information, based on the Pkcsv7 PDF Signing type.
    ///
    /// You create a signature signature by:
    /// 1: Enumerating over a document's Signatures collection of VerifiedSignature items. See <see cref="IronPdf.Signing.Inspection.IHaveVerifiedSignatures.SignedState" />
    /// 2: Loading a previously signed file and verifying all of it's existing VerifiedSignatures with <see cref="IronPdf.Signing.Inspection.IHaveVerifiedSignatures.SignedState">VerifyPdfSignatures</see>
    ///
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.ComponentModel.Bindable(false)]
    [System.Obsolete("Please use the newer API class IronPdf.Signing.Inspection.VerifiedSignature", false)]
    internal class Signature : VerifiedSignature
    {
        /// <summary>
        /// Passes every argument unchanged to VerifiedSignature and adds nothing of its own.
        /// Because the Obsolete attribute uses false, code that uses this type compiles with a
        /// warning rather than an error.
        /// </summary>
        internal Signature(string reason, string status, string operatorname, string date, System.DateTime signingTime, bool documentModified) : base(reason, status, operatorname, date, signingTime, documentModified)
        {
        }
    }
}
