/*
 * Exception carrying wxevkl validation results, with its problem code fixed to ValidationFailed
 * and its message taken from wxevph.ulcdto for that code.
 */
namespace IronPdf.Extensions
{
    using System.Collections.Generic;

    internal sealed class wxevhu : wxevhv
    {
        private System.Collections.Generic.IEnumerable<wxevkl> _results;

        public System.Collections.Generic.IEnumerable<wxevkl> ValidationResults { get { return this._results; } }

        public wxevhu(System.Collections.Generic.IEnumerable<wxevkl> results)
            : base(global::IronPdf.Extensions.wxevoz.ValidationFailed)
        {
            if(results == null)
                throw new System.ArgumentNullException(nameof(results));

            // The sequence is kept by reference, so a lazily evaluated one is enumerated again by
            // each reader of ValidationResults.
            this._results = results;
        }
    }
}
