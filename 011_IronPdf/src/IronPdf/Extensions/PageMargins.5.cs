/*
 * Stores four integer margins with a Changed event; the setters raise nothing, so callers must
 * call RaiseChanged after editing.
 */
using System;

namespace IronPdf.Extensions
{
	internal class PageMargins
	{
		private int left;

		private int top;

		private int right;

		private int bottom;

		public event EventHandler Changed;

		public int Left
		{
			get
			{
				return left;
			}
			set
			{
				left = value;
			}
		}

		public int Top
		{
			get
			{
				return top;
			}
			set
			{
				top = value;
			}
		}

		public int Right
		{
			get
			{
				return right;
			}
			set
			{
				right = value;
			}
		}

		public int Bottom
		{
			get
			{
				return bottom;
			}
			set
			{
				bottom = value;
			}
		}

		public void RaiseChanged()
		{
			// The local copy keeps a concurrent unsubscribe from nulling the handler between the
			// check and the call.
			EventHandler eventHandler = this.Changed;
			if (eventHandler != null)
			{
				eventHandler(this, new EventArgs());
			}
		}
	}
}
