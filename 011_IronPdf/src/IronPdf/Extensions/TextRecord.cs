/*
 * Holds a mutable set of three strings and two integers, where each property reads and writes its
 * own private field with no checks, so nulls, zero and negatives pass through unchanged.
 */
using System.Diagnostics;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Sealed, so no subclass can change how these five values are stored.
	/// </summary>
	internal sealed class TextRecord
	{
		public string FirstText
		{
			get
			{
				return this.firstText;
			}
			set
			{
				this.firstText = value;
			}
		}

		public string SecondText
		{
			get
			{
				return this.secondText;
			}
			set
			{
				this.secondText = value;
			}
		}

		public string ThirdText
		{
			get
			{
				return this.thirdText;
			}
			set
			{
				this.thirdText = value;
			}
		}

		public int FirstNumber
		{
			get
			{
				return this.firstNumber;
			}
			set
			{
				this.firstNumber = value;
			}
		}

		public int SecondNumber
		{
			get
			{
				return this.secondNumber;
			}
			set
			{
				this.secondNumber = value;
			}
		}

		/// <summary>
		/// Hiding each backing field keeps debugger views from showing every value twice, once as
		/// the property and once as the field.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string firstText;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string secondText;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string thirdText;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int firstNumber;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int secondNumber;
	}
}
