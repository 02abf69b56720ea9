using System;

namespace IronPdf.Extensions
{
#if NOOBFUSCATIONPLEASE
    public
#else
    internal
#endif
    sealed class DoNotRedirectPolicy : ywneej
    {
        private string allowedRedirect;
        private byte[] encryptionKey;

        public override string Name
        {
            get
            {
                return "DoNotRedirect";
            }
        }

        public string AllowedRedirect
        {
            get
            {
                DoNotRedirectPolicy policy = this;
                object[] args = new object[6];
                args[0] = Name;
                args[1] = "EnableRedirect";
                policy.ppoytg(args);
                return allowedRedirect;
            }
            set
            {
                allowedRedirect = value;
            }
        }

        public byte[] EncryptionKey
        {
            get
            {
                DoNotRedirectPolicy policy = this;
                object[] args = new object[6];
                args[0] = Name;
                args[1] = "EncryptionKey";
                policy.ppoytg(args);
                return encryptionKey;
            }
            set
            {
                encryptionKey = value;
            }
        }

        public DoNotRedirectPolicy()
        {
        }

        public override ywneei wufjwu(ywneai aycs, Type ayct, object aycu)
        {
            if (aycs == null)
            {
                throw new ArgumentNullException("context");
            }
            ywnecy redirect = (ywnecy)aycs.ykbnpc(typeof(ywnecy));
            if (redirect == null)
            {
                throw new InvalidOperationException("NullRedirect");
            }
            RedirectChecker checker = new RedirectChecker(redirect);
            if (!checker.IsAllowed(allowedRedirect))
            {
                return ywneei.Cancel;
            }
            return base.wufjwu(aycs, ayct, aycu);
        }
    }
}
