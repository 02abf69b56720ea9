/*
 * Adds a settable array of ChromeHttpLoginCredentials to BrilaLioRenderOptions.
 */
namespace IronPdf.Extensions
{
    internal sealed class ChromePdfRenderOptions : BrilaLioRenderOptions
    {
        protected ChromeHttpLoginCredentials[] _httpLoginCredentials;
        public ChromeHttpLoginCredentials[] HttpLoginCredentials
        {
            get
            {
                return _httpLoginCredentials;
            }
            // Stores the caller's array reference with no check, so null is accepted and later
            // edits to that array show through.
            set
            {
                _httpLoginCredentials = value;
            }
        }
    }
}
