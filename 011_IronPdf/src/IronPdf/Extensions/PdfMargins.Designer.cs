namespace IronPdf.Extensions
{
	/// <summary>
	/// Page margins used when rendering a document.
	/// </summary>
	internal sealed class PdfMargins : esytmu
	{
		/// <summary>
		/// Bottom margin.
		/// </summary>
		private readonly float bottom;

		/// <summary>
		/// Left margin.
		/// </summary>
		private readonly float left;

		/// <summary>
		/// Right margin.
		/// </summary>
		private readonly float right;

		/// <summary>
		/// Top margin.
		/// </summary>
		private readonly float top;

		/// <summary>Initializes a new instance of the <see cref="T:IronPdf.Extensions.PdfMargins" /> class with the specified parameters.</summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <param name="top">The top.</param>
		/// <param name="bottom">The bottom.</param>
		public PdfMargins(int left, int right, int top, int bottom)
			: this(left / esyylg.vnctqn(0), right / esyylg.vnctqn(0), top / esyylg.vnctqn(0), bottom / esyylg.vnctqn(0))
		{
		}

		/// <summary>Initializes a new instance of the <see cref="T:IronPdf.Extensions.PdfMargins" /> class with the specified parameters.</summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <param name="top">The top.</param>
		/// <param name="bottom">The bottom.</param>
		public PdfMargins(float left, float right, float top, float bottom)
			: base(esyylg.vnctql(4), esyylg.vnctqn(16) - left - bottom, esyylg.vnctqn(16) - right - bottom, esyylg.vnctqn(16) - top - bottom)
		{
			this.left = esytmu.sgmyvs(left);
			this.top = esytmu.sgmyvs(top);
			this.bottom = esytmu.sgmyvs(bottom);
			this.right = esytmu.sgmyvs(right);
		}

		/// <summary>
		/// Serves as a hash function for the margins.
		/// </summary>
		/// <returns>A hash code for the current margins.</returns>
		public override int GetHashCode()
		{
			return Left.GetHashCode() ^ Top.GetHashCode() ^ Right.GetHashCode() ^ Bottom.GetHashCode();
		}

		/// <summary>Determines whether the specified object is equal to the current object.</summary>
		/// <param name="obj">The object to compare with the current object.</param>
		/// <returns>Returns true if the specified object equals to the current object, otherwise false.</returns>
		public override bool Equals(object obj)
		{
			if (!(obj is PdfMargins))
			{
				return false;
			}
			var other = (PdfMargins)obj;
			if (!esytek.gwckxs(Left, other.Left) || !esytek.gwckxs(Top, other.Top) || !esytek.gwckxs(Right, other.Right) || !esytek.gwckxs(Bottom, other.Bottom))
			{
				return false;
			}
			return true;
		}

		public float Bottom => bottom;

		public float Left => left;

		public float Top => top;

		public float Right => right;
	}
}
