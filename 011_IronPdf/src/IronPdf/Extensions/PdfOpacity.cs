/*
 * Value type holding an array of opacity values, compared element by element.
 */
using System.Linq;

namespace IronPdf.Extensions
{
	internal struct PdfOpacity : System.IEquatable<PdfOpacity>
	{
		private readonly float[] _array;

		public PdfOpacity(float[] array)
		{
			if (array == null)
			{
				throw new System.ArgumentNullException("array");
			}
			_array = array;
		}

		public PdfOpacity(byte[] array)
		{
			if (array == null)
			{
				throw new System.ArgumentNullException("array");
			}
			_array = new float[array.Length];
			for (int i = 0; i < array.Length; i++)
			{
				// Maps bytes to 0–1, so 255 becomes 1.0 and 51 becomes 0.2.
				_array[i] = array[i] / 255f;
			}
		}

		public float[] Array => _array;

		public bool Equals(PdfOpacity other)
		{
			// Covers the same array and two default instances whose arrays are both null.
			if (_array == other._array)
			{
				return true;
			}
			if (_array == null || other._array == null)
			{
				return false;
			}
			return _array.SequenceEqual(other._array);
		}
	}
}
