/*
 * Checkpoint is marked Conditional("DEBUG"), so calls to it are dropped from builds without that
 * symbol.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
	internal sealed class DebugTracer
	{
		[Conditional("DEBUG")]
		public void Checkpoint()
		{
		}

		public DebugTracer()
		{
		}
	}
}
