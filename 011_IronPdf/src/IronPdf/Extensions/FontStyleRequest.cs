/*
 * Carries a requested style bitmask and an optional applied-style mask, and exposes flag tests
 * over each. Only the two-argument constructor records AppliedStyle and sets HasAppliedStyle. With
 * the one-argument form they keep their defaults of zero and false. The fields are public and
 * mutable, so the properties reflect any later change.
 */
using System.Diagnostics.Contracts;

namespace IronPdf.Extensions
{
	internal class FontStyleRequest
	{
		public int Style;
		public bool HasAppliedStyle;
		public int AppliedStyle;
		public FontStyleRequest(int style)
		{
			this.Style = style;
		}
		public FontStyleRequest(int style, int appliedStyle)
		{
			this.Style = style;
			this.AppliedStyle = appliedStyle;
			this.HasAppliedStyle = ofoxdg.ryfcoj(1) != 0;
		}
		public bool IsBold
		{
			get
			{
				return (this.Style & ofoxdg.ryfcoj(1)) == ofoxdg.ryfcoj(1);
			}
		}
		public bool IsBoldItalic
		{
			get
			{
				// Tests its own mask, independently of IsBold and IsItalic.
				return (this.Style & ofoxdg.ryfcoj(18)) == ofoxdg.ryfcoj(18);
			}
		}
		public bool IsItalic
		{
			get
			{
				return (this.Style & ofoxdg.ryfcoj(7)) == ofoxdg.ryfcoj(7);
			}
		}
		public bool IsAppliedBold
		{
			get
			{
				// Reads AppliedStyle directly without consulting HasAppliedStyle.
				return (this.AppliedStyle & ofoxdg.ryfcoj(1)) == ofoxdg.ryfcoj(1);
			}
		}
		public bool IsAppliedItalic
		{
			get
			{
				return (this.AppliedStyle & ofoxdg.ryfcoj(7)) == ofoxdg.ryfcoj(7);
			}
		}
	}
}
