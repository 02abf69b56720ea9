/*
 * An awaiter struct wrapping an ofowtf value; scpeps reports that value's mfaxtx through a local
 * copy.
 */
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
	internal partial struct ofowtj<TResult> : ICriticalNotifyCompletion, INotifyCompletion
	{
		internal ofowtj(ofowtf<TResult> value)
		{
			this.smbobp = value;
		}

		public bool scpeps
		{
			get
			{
				ofowtf<TResult> value = this.smbobp;
				return value.mfaxtx;
			}
		}
	}
}
