/*
 * Holds four integers and a Changed event; setting a value never notifies anyone, so callers raise
 * the event themselves through RaiseChanged after updating.
 */
using System;

namespace IronPdf.Extensions
{
	internal class ChangeNotifier
	{
		public event EventHandler Changed;
		public int Value1
		{
			get
			{
				return this.value1;
			}
			set
			{
				this.value1 = value;
			}
		}
		public int Value2
		{
			get
			{
				return this.value2;
			}
			set
			{
				this.value2 = value;
			}
		}
		public int Value3
		{
			get
			{
				return this.value3;
			}
			set
			{
				this.value3 = value;
			}
		}
		public int Value4
		{
			get
			{
				return this.value4;
			}
			set
			{
				this.value4 = value;
			}
		}
		public void RaiseChanged()
		{
			// Copying the handler first keeps a concurrent unsubscribe from nulling it between
			// check and call.
			EventHandler eventHandler = this.Changed;
			if (eventHandler != null)
			{
				eventHandler(this, new EventArgs());
			}
		}
		private int value1;
		private int value2;
		private int value3;
		private int value4;
	}
}
