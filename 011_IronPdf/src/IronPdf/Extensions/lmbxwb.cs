/*
 * Implements the ConfigureAwait wrapper for lmbxvy<l>. The struct keeps the awaited value and the
 * continueOnCapturedContext flag. Its GetAwaiter copies both into the nested wjqxcj awaiter, which
 * reports completion from the value's ixslem.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace IronPdf.Extensions
{
    [StructLayout(LayoutKind.Auto)]
    internal partial struct lmbxwb<l>
    {
        internal lmbxwb(lmbxvy<l> value, bool continueOnCapturedContext) { this.frygkz = value; this.frygla = continueOnCapturedContext; }
        public lmbxwb<l>.wjqxcj GetAwaiter()
    => new lmbxwb<l>.wjqxcj(
        this.frygkz,
        this.frygla
        );

        [StructLayout(LayoutKind.Auto)]
        public partial struct wjqxcj : ICriticalNotifyCompletion, INotifyCompletion
        {
            internal wjqxcj(lmbxvy<l> value, bool continueOnCapturedContext) { this.iymqmk = value; this.iymqml = continueOnCapturedContext; }
            /// <summary>
            /// An await reads IsCompleted first; when ixslem is true, the continuation runs inline
            /// and is not scheduled.
            /// </summary>
            public bool IsCompleted
            => this.iymqmk.ixslem;
        }
    }
}
