/*
 * Gives the awaitable struct lmbxvy<l> value equality and its await entry points. GetAwaiter wraps
 * the value in an lmbxwc<l>, ConfigureAwait wraps it together with the context flag in an
 * lmbxwb<l>, and async methods get their builder from lmbxwa<l>.Create.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace IronPdf.Extensions
{
    [StructLayout(LayoutKind.Auto)]
    internal partial struct lmbxvy<l>
    {
        /// <summary>
        /// A boxed lmbxvy&lt;l&gt; is unboxed and handed to the typed Equals overload; anything
        /// else, null included, takes the lmbyhb.ykscjw(0) branch.
        /// </summary>
        public override bool Equals(object obj)
    => obj is lmbxvy<l>
        ? Equals(
            (lmbxvy<l>)obj
            )
        : lmbyhb.ykscjw(0) != 0;
        public static bool operator ==(lmbxvy<l> left, lmbxvy<l> right) => left.Equals(right);
        /// <summary>
        /// Converts the Equals result to 1 or 0 and compares it with lmbyhb.ykscjw(0) instead of
        /// negating it directly.
        /// </summary>
        public static bool operator !=(lmbxvy<l> left, lmbxvy<l> right) => (left.Equals(right) ? 1 : 0) == lmbyhb.ykscjw(0);

        public lmbxwc<l> GetAwaiter()
    => new lmbxwc<l>(this);

        public lmbxwb<l> ConfigureAwait(bool continueOnCapturedContext)
    => new lmbxwb<l>(this, continueOnCapturedContext);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static lmbxwa<l> CreateAsyncMethodBuilder()
    => lmbxwa<l>.Create();
    }
}
