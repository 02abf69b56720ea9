/*
 * An enumerator over MethodInfo values that can't be restarted: calling IEnumerator.Reset throws
 * NotSupportedException, and the debugger doesn't step into it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;

namespace IronPdf.Extensions
{
	internal static partial class ofowfd
	{
		private sealed partial class lxojqc : IEnumerable<MethodInfo>, IEnumerable, IEnumerator<MethodInfo>, IEnumerator, IDisposable
		{
			[DebuggerHidden]
			void IEnumerator.Reset()
			{
				throw new NotSupportedException();
			}
		}
	}
}
