using System;

namespace IronPdf.Extensions
{
#if NOOBFUSCATIONPLEASE
    public
#else
    internal
#endif
    sealed class RedirectChecker
    {
        private ywnecy redirect;

        public RedirectChecker(ywnecy redirect)
        {
            if (redirect == null)
            {
                throw new ArgumentNullException("redirect");
            }
            this.redirect = redirect;
        }

        public bool IsAllowed(string url)
        {
            try
            {
                return ywnede.wxkxps(url);
            }
            catch (Exception)
            {
            }
            return false;
        }
    }
}
