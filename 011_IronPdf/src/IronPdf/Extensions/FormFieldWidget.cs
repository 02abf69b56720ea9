/*
 * Writes the placement and display state of a form field as a run of labelled tokens. The setters
 * store four constructor values, an extra value, two modes and three booleans, and yladgd writes
 * them in a fixed order. FormField sets the primary and secondary flags and calls this writer from
 * inside its own yladgd.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class FormFieldWidget : xmuxpt
	{
		/// <summary>
		/// The FirstOption and SecondOption values equal the 0, 1 and 2 cases of the two mode
		/// switches in yladgd.
		/// </summary>
		public const Int32 FirstOption2 = 0x2;

		public const Int32 FirstOption1 = 0x1;

		public const Int32 FirstOption0 = 0x0;

		public const Int32 SecondOption1 = 0x1;

		public const Int32 SecondOption0 = 0x0;

		public const Int32 SecondOption2 = 0x2;

		readonly Int32 fourthValue;

		Boolean primaryFlag;

		Boolean secondaryFlag;

		readonly Int32 secondValue;

		readonly Int32 thirdValue;

		Boolean selected;

		readonly Int32 firstValue;

		/// <summary>
		/// extraValue defaults to 0 and is written even when SetExtraValue was never called.
		/// </summary>
		Int32 extraValue;

		Int32 firstMode;

		Int32 secondMode;

		public FormFieldWidget (Int32 first, Int32 second, Int32 third, Int32 fourth)
		{
			firstValue = first;
			secondValue = second;
			thirdValue = third;
			fourthValue = fourth;
		}

		protected internal void SetPrimaryFlag (Boolean value)
		{
			primaryFlag = value;
		}

		protected internal void SetSecondaryFlag (Boolean value)
		{
			secondaryFlag = value;
		}

		public Boolean IsSelected ()
		{
			return selected;
		}

		public void SetSelected (Boolean value)
		{
			selected = value;
		}

		public void SetFirstMode (Int32 value)
		{
			firstMode = value;
		}

		public void SetSecondMode (Int32 value)
		{
			secondMode = value;
		}

		public void SetExtraValue (Int32 value)
		{
			extraValue = value;
		}

		/// <summary>
		/// Values are written in the order second, first, third, fourth, extra, which differs from
		/// the constructor's parameter order, each preceded by its own label token.
		/// </summary>
		public override void yladgd (Stream stream)
		{
			Byte[] a;
			stream.Write ((a = xmuxnb.aygais(xmuzql.dmgoay("", 61561))), (xmuzqi.dmgoao(0)), (a.Length));
			stream.Write ((a = rwvwqf(secondValue)), (xmuzqi.dmgoao(0)), (a.Length));
			stream.Write ((a = xmuxnb.aygais(xmuzql.dmgoay("", 60200))), (xmuzqi.dmgoao(0)), (a.Length));
			stream.Write ((a = rwvwqf(firstValue)), (xmuzqi.dmgoao(0)), (a.Length));
			stream.Write ((a = xmuxnb.aygais(xmuzql.dmgoay("", 60812))), (xmuzqi.dmgoao(0)), (a.Length));
			stream.Write ((a = rwvwqf(thirdValue)), (xmuzqi.dmgoao(0)), (a.Length));
			stream.Write ((a = xmuxnb.aygais(xmuzql.dmgoay("", 57928))), (xmuzqi.dmgoao(0)), (a.Length));
			stream.Write ((a = rwvwqf(fourthValue)), (xmuzqi.dmgoao(0)), (a.Length));
			stream.Write ((a = xmuxnb.aygais(xmuzql.dmgoay("", 59954))), (xmuzqi.dmgoao(0)), (a.Length));
			stream.Write ((a = rwvwqf(extraValue)), (xmuzqi.dmgoao(0)), (a.Length));
			// A mode outside 0 to 2 writes nothing for that switch and raises no error.
			switch (firstMode) {
				case 0:
					stream.Write ((a = xmuxnb.aygais(xmuzql.dmgoay("", 59019))), (xmuzqi.dmgoao(0)), (a.Length));
					break;
				case 1:
					stream.Write ((a = xmuxnb.aygais(xmuzql.dmgoay("", 61567))), (xmuzqi.dmgoao(0)), (a.Length));
					break;
				case 2:
					stream.Write ((a = xmuxnb.aygais(xmuzql.dmgoay("", 59405))), (xmuzqi.dmgoao(0)), (a.Length));
					break;
			}
			// Each flag is written only when true, directly after the mode token it follows.
			if (primaryFlag)
				stream.Write ((a = xmuxnb.aygais(xmuzql.dmgoay("", 62251))), (xmuzqi.dmgoao(0)), (a.Length));
			switch (secondMode) {
				case 0:
					stream.Write ((a = xmuxnb.aygais(xmuzql.dmgoay("", 61023))), (xmuzqi.dmgoao(0)), (a.Length));
					break;
				case 1:
					stream.Write ((a = xmuxnb.aygais(xmuzql.dmgoay("", 60905))), (xmuzqi.dmgoao(0)), (a.Length));
					break;
				case 2:
					stream.Write ((a = xmuxnb.aygais(xmuzql.dmgoay("", 60904))), (xmuzqi.dmgoao(0)), (a.Length));
					break;
			}
			if (secondaryFlag)
				stream.Write ((a = xmuxnb.aygais(xmuzql.dmgoay("", 63389))), (xmuzqi.dmgoao(0)), (a.Length));
			// One of two tokens is always written for the selected state, so the output ends with
			// it whether or not SetSelected was called; an unset state takes the else branch.
			if (selected)
				stream.Write ((a = xmuxnb.aygais(xmuzql.dmgoay("", 62824))), (xmuzqi.dmgoao(0)), (a.Length));
			else
				stream.Write ((a = xmuxnb.aygais(xmuzql.dmgoay("", 59210))), (xmuzqi.dmgoao(0)), (a.Length));
		}
	}
}
