using System.Diagnostics;

namespace IronPdf.Extensions
{
	/// <summary>
	/// A plain holder. The setters store values without any check, and the debugger shows each
	/// margin in millimetres.
	/// </summary>
	[DebuggerDisplay("(Left={left.Millimeter}mm, Right={right.Millimeter}mm, Top={top.Millimeter}mm, Bottom={bottom.Millimeter}mm)")]
	internal sealed class PageMargins
	{
		/// <summary>
		/// Gets or sets the left margin.
		/// </summary>
		public fvdzzm Left
		{
			get { return left; }
			set { left = value; }
		}

		/// <summary>
		/// Gets or sets the right margin.
		/// </summary>
		public fvdzzm Right
		{
			get { return right; }
			set { right = value; }
		}

		/// <summary>
		/// Gets or sets the top margin.
		/// </summary>
		public fvdzzm Top
		{
			get { return top; }
			set { top = value; }
		}

		/// <summary>
		/// Gets or sets the bottom margin.
		/// </summary>
		public fvdzzm Bottom
		{
			get { return bottom; }
			set { bottom = value; }
		}

		private fvdzzm left;

		private fvdzzm right;
		private fvdzzm top;
		private fvdzzm bottom;
	}
}
