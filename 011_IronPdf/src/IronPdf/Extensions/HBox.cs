namespace IronPdf.Extensions
{
	/// <summary>
	///  Represents a horisonrally stacked group of boxes.
	/// </summary>
	internal sealed class HBox : Box
	{
		/// <summary>
		///  The left-hand box.
		/// </summary>
		protected Box left;

		/// <summary>
		///  The right-hand box.
		/// </summary>
		protected Box right;

		/// <param name="lhs"> the left-hand box </param>
		/// <param name="rhs"> the right-hand box </param>
		public HBox(Box lhs, Box rhs)
		{
			Spacing = Constants.GetFloat(17);
			left = lhs;
			right = rhs;
		}

		public override System.Drawing.Image ToImage(System.Drawing.Color foreground, System.Drawing.Color background)
		{
			throw new System.InvalidOperationException(Strings.Decode("", 59419));
		}

		public override BoxSize Render(RenderContext context, BoxStyle style, BoxStyle parentStyle)
		{
			if (right.Spring == null)
			{
				right.Baseline = left.Baseline;
			}
			else
			{
				right.Baseline = left.Baseline + right.Raise - right.Spring.GetOffset(Constants.GetInt(6), right.Stretch);
			}

			BoxSize leftSize = left.Size;

			context.SaveState();
			left.Render(context, style, parentStyle);
			context.RestoreState();

			context.SaveState();
			context.Transform(Constants.GetFloat(16), Constants.GetFloat(1), Constants.GetFloat(1), Constants.GetFloat(16), leftSize.Width + Spacing, leftSize.Height - left.Baseline);
			right.Render(context, style, parentStyle);
			context.RestoreState();

			return Size;
		}

		public override BoxSize Size
		{
			get
			{
				BoxSize size = left.Size;
				size.TotalWidth = size.Width + right.Size.Width + Spacing;
				return size;
			}
		}
	}
}
