/*
 * Stores four integers behind plain properties and offers a Changed event; setters never raise it,
 * so callers must invoke RaiseChanged after updating values.
 */
using System;

namespace IronPdf.Extensions
{
	internal class ChangeNotifier
	{
		private int firstValue;

		private int secondValue;

		private int thirdValue;

		private int fourthValue;

		public int FirstValue
		{
			get
			{
				return this.firstValue;
			}
			set
			{
				this.firstValue = value;
			}
		}

		public int SecondValue
		{
			get
			{
				return this.secondValue;
			}
			set
			{
				this.secondValue = value;
			}
		}

		public int ThirdValue
		{
			get
			{
				return this.thirdValue;
			}
			set
			{
				this.thirdValue = value;
			}
		}

		public int FourthValue
		{
			get
			{
				return this.fourthValue;
			}
			set
			{
				this.fourthValue = value;
			}
		}

		public event EventHandler Changed;

		public void RaiseChanged()
		{
			// Reading the event into a local keeps the null check and the call on the same
			// delegate; with no subscribers nothing runs.
			EventHandler eventHandler = this.Changed;
			if (eventHandler != null)
			{
				eventHandler.Invoke(this, new EventArgs());
			}
		}
	}
}
