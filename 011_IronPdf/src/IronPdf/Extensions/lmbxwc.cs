/*
 * Plain awaiter returned by lmbxvy<l>.GetAwaiter; it stores the awaited value and reports
 * IsCompleted from that value's ixslem member.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

namespace IronPdf.Extensions
{
    internal partial struct lmbxwc<l> : ICriticalNotifyCompletion, INotifyCompletion
    {
        internal lmbxwc(lmbxvy<l> value) => this.gkinij = value;
        public bool IsCompleted
    => this.gkinij.ixslem;
    }
}
