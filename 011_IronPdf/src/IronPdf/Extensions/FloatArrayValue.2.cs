/*
 * Holds a float array and leaves equality checks to its base type.
 */
namespace IronPdf.Extensions
{
	internal sealed class FloatArrayValue : lmbvxw, System.IEquatable<FloatArrayValue>
	{
		private readonly float[] values;

		public float[] Values
		{
			get
			{
				// Returns the stored array itself, so a caller's edits change this value.
				return this.values;
			}
		}

		public bool Equals(FloatArrayValue other)
		{
			return base.Equals(other);
		}
	}
}
