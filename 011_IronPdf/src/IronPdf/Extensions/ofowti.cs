/*
 * Pairs an ofowtf value with a continueOnCapturedContext flag. qfrcrp hands both to a nested
 * rarkol awaiter, whose wgkhlp reports the value's mfaxtx.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IronPdf.Extensions
{
	[StructLayout(LayoutKind.Auto)]
	internal partial struct ofowti<TResult>
	{
		internal ofowti(ofowtf<TResult> value, bool continueOnCapturedContext)
		{
			this.ofxdvp = value;
			this.ofxdvq = continueOnCapturedContext;
		}

		public ofowti<TResult>.rarkol qfrcrp()
		{
			return new ofowti<TResult>.rarkol(this.ofxdvp, this.ofxdvq);
		}

		[StructLayout(LayoutKind.Auto)]
		public partial struct rarkol : ICriticalNotifyCompletion, INotifyCompletion
		{
			internal rarkol(ofowtf<TResult> value, bool continueOnCapturedContext)
			{
				this.jfietr = value;
				this.jfiets = continueOnCapturedContext;
			}

			public bool wgkhlp
			{
				get
				{
					// The struct field is copied into a local, and mfaxtx is read from that copy.
					ofowtf<TResult> value = this.jfietr;
					return value.mfaxtx;
				}
			}
		}
	}
}
