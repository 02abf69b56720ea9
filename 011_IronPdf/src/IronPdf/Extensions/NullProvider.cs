/*
 * Supplies one shared do-nothing provider: each query override returns a pooled number compared
 * with zero, GetLevel returns a pooled number directly, and Release does nothing, so a caller
 * handed this object can use it like any other ProviderBase without special-casing it.
 */
namespace IronPdf.Extensions
{
    internal sealed class NullProvider : ProviderBase
    {
        /// <summary>
        /// Built once when the type is initialized; GetInstance returns this same object every
        /// time, so every key that ProviderManager maps to it shares one instance.
        /// </summary>
        private static readonly NullProvider SharedInstance = new NullProvider();

        private NullProvider()
        {
        }

        private NullProvider(ProviderContext context)
            : base((ProviderContext)null)
        {
        }

        public override bool IsEnabled()
        {
            return NumberPool.GetInt(1) != 0;
        }

        public static NullProvider GetInstance()
        {
            return SharedInstance;
        }

        public static string GetName()
        {
            return typeof(NullProvider).Name;
        }

        public override int GetLevel()
        {
            return NumberPool.GetInt(3);
        }

        public override bool Supports(int level)
        {
            return NumberPool.GetInt(1) != 0;
        }

        public override bool IsReady()
        {
            return NumberPool.GetInt(1) != 0;
        }

        public override bool Accepts(ProviderItem item)
        {
            return NumberPool.GetInt(1) != 0;
        }

        public override bool IsValid()
        {
            return NumberPool.GetInt(1) != 0;
        }

        public override bool IsActive()
        {
            return NumberPool.GetInt(1) != 0;
        }

        public override void Release()
        {
        }
    }
}
