using System;

namespace IronPdf.Extensions
{
#if NOOBFUSCATIONPLEASE
    public
#else
    internal
#endif
    sealed class CacheDirectivePolicy : ywneej
    {
        private string directive;
        private int? maxAge;
        private int? sharedMaxAge;
        private int? maxStale;
        private int? minFresh;
        private TimeSpan? maxStaleDuration;
        private TimeSpan? revalidateAfter;

        public override string Name
        {
            get
            {
                return "CacheDirective";
            }
        }

        public int? MaxAge
        {
            get
            {
                CacheDirectivePolicy policy = this;
                object[] args = new object[6];
                args[0] = Name;
                args[1] = "MaxAge";
                policy.ppoytg(args);
                return maxAge;
            }
            set
            {
                maxAge = value;
            }
        }

        public int? SharedMaxAge
        {
            get
            {
                CacheDirectivePolicy policy = this;
                object[] args = new object[6];
                args[0] = Name;
                args[1] = "SharedMaxAge";
                policy.ppoytg(args);
                return sharedMaxAge;
            }
            set
            {
                sharedMaxAge = value;
            }
        }

        public int? MaxStale
        {
            get
            {
                CacheDirectivePolicy policy = this;
                object[] args = new object[6];
                args[0] = Name;
                args[1] = "MaxStale";
                policy.ppoytg(args);
                return maxStale;
            }
            set
            {
                maxStale = value;
            }
        }

        public int? MinFresh
        {
            get
            {
                CacheDirectivePolicy policy = this;
                object[] args = new object[6];
                args[0] = Name;
                args[1] = "MinFresh";
                policy.ppoytg(args);
                return minFresh;
            }
        }

        public TimeSpan? MaxStaleDuration
        {
            get
            {
                CacheDirectivePolicy policy = this;
                object[] args = new object[6];
                args[0] = Name;
                args[1] = "MaxStale";
                policy.ppoytg(args);
                return maxStaleDuration;
            }
            set
            {
                maxStaleDuration = value;
            }
        }

        public string Directive
        {
            get
            {
                CacheDirectivePolicy policy = this;
                object[] args = new object[6];
                args[0] = Name;
                args[1] = ywnenj.jkpsbk(ywnjqk.llstbl("", 58052), ywnjqh.llstbb(1106));
                policy.ppoytg(args);
                return directive;
            }
            set
            {
                directive = value;
            }
        }

        public TimeSpan? RevalidateAfter
        {
            get
            {
                CacheDirectivePolicy policy = this;
                object[] args = new object[6];
                args[0] = Name;
                args[1] = ywnenj.jkpsbk(ywnjqk.llstbl("", 62969), ywnjqh.llstbb(1107));
                policy.ppoytg(args);
                return revalidateAfter;
            }
        }

        public CacheDirectivePolicy()
        {
        }
    }
}
