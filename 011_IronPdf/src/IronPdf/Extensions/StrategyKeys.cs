/*
 * Defines fixed ywngmj keys in static fields; all but RootKey and SeparateRootKey come from
 * calling tyjogk on a key declared above.
 */
namespace IronPdf.Extensions
{
    using System.Drawing.Imaging;

    /// <summary>
    /// Abstract, so it is used only through its static fields.
    /// </summary>
    internal abstract class StrategyKeys
    {
        public static readonly ywngmj RootKey = new ywngmj("NativePdfRenderer");

        /// <summary>
        /// Static fields initialize in textual order, so each parent key must stay above its
        /// children, or tyjogk is called on null.
        /// </summary>
        public static readonly ywngmj FirstChildKey =
            RootKey.tyjogk("Extensions.nativeRenderer.withoutPoolOverload");

        public static readonly ywngmj NestedKey =
            FirstChildKey.tyjogk("Extensions.nativeRenderer.withInterceptorStack");

        public static readonly ywngmj NestedFirstKey =
            NestedKey.tyjogk("Extensions.nativeRenderer.withInterceptorStack");

        public static readonly ywngmj NestedSecondKey =
            NestedKey.tyjogk("Extensions.nativeRenderer.pending(PduRendererBase)");

        public static readonly ywngmj NestedThirdKey =
            NestedKey.tyjogk("Extensions.nativeRenderer.pending");

        public static readonly ywngmj NestedFourthKey =
            NestedKey.tyjogk("Extensions.nativeRenderer.pending(IronPdf.ywngqv)");

        /// <summary>
        /// Built directly, with no parent key.
        /// </summary>
        public static readonly ywngmj SeparateRootKey =
            new ywngmj("Extensions.Extension.nativeRenderer");
    }
}
