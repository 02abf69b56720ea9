/*
 * Holds the requested style bits and, optionally, the style to force onto the face that is found.
 * The one-argument constructor leaves OverrideStyle false and ActualStyle at its default, and the
 * two-argument one sets both. ResolveFace reads these flags.
 */
namespace IronPdf.Extensions
{
	internal sealed class FontRequest
	{
		public FontRequest(vswpyi requestedStyle)
		{
			this.RequestedStyle = requestedStyle;
		}

		public FontRequest(vswpyi requestedStyle, vswpyv actualStyle)
		{
			this.RequestedStyle = requestedStyle;
			this.ActualStyle = actualStyle;
			this.OverrideStyle = true;
		}

		public bool WantsBold
		{
			get
			{
				return ((int)this.RequestedStyle & 1) == 1;
			}
		}

		public bool WantsBoldItalic
		{
			get
			{
				// Needs both bits set, so 3 gives true and 1 gives false.
				return ((int)this.RequestedStyle & 3) == 3;
			}
		}

		public bool WantsItalic
		{
			get
			{
				return ((int)this.RequestedStyle & 2) == 2;
			}
		}

		/// <summary>
		/// Reads ActualStyle, which only has an effect when OverrideStyle is true.
		/// </summary>
		public bool OverrideBold
		{
			get
			{
				return ((int)this.ActualStyle & 1) == 1;
			}
		}

		public bool OverrideItalic
		{
			get
			{
				return ((int)this.ActualStyle & 2) == 2;
			}
		}

		public vswpyi RequestedStyle;

		public bool OverrideStyle;

		public vswpyv ActualStyle;
	}
}
