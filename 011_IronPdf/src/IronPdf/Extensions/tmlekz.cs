/*
 * Converts the result of tmless.cilcdv(0) to a boolean, true when nonzero, and passes it to
 * inmtoj.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class tmlekz : tmlejn
    {
        #region Private methods

        private void inmtob()
        {
            inmtoj(tmless.cilcdv(0) != 0);
        }

        #endregion
    }
}
