/*
 * Holds four integer settings and a Changed event that fires only when RaiseChanged is called. The
 * setters just store values, so callers must call RaiseChanged after updating them for subscribers
 * to be told.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class ProgressState
	{
		public event EventHandler Changed;

		public int maxRequestLength
		{
			get
			{
				return this.maxRequestLengthValue;
			}
			set
			{
				this.maxRequestLengthValue = value;
			}
		}

		public int appRequestQueueLimit
		{
			get
			{
				return this.appRequestQueueLimitValue;
			}
			set
			{
				this.appRequestQueueLimitValue = value;
			}
		}

		public int minFreeThreads
		{
			get
			{
				return this.minFreeThreadsValue;
			}
			set
			{
				this.minFreeThreadsValue = value;
			}
		}

		public int minLocalRequestFreeThreads
		{
			get
			{
				return this.minLocalRequestFreeThreadsValue;
			}
			set
			{
				this.minLocalRequestFreeThreadsValue = value;
			}
		}

		public void RaiseChanged()
		{
			// Copying to a local keeps the null check and the call on the same delegate, even if a
			// handler unsubscribes in between.
			EventHandler handler = this.Changed;
			if (handler != null)
			{
				handler(this, new EventArgs());
			}
		}

		private int maxRequestLengthValue;

		private int appRequestQueueLimitValue;

		private int minFreeThreadsValue;

		private int minLocalRequestFreeThreadsValue;
	}
}
