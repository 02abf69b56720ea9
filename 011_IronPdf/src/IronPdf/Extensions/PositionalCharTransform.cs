/*
 * Maps the character at an index through a transform chosen by position from an array, returning
 * the character unchanged when the array is null.
 */
using System;
namespace IronPdf.Extensions
{
	internal sealed class PositionalCharTransform : CharTransformBase
	{
		protected char TransformAt(int index, char[] chars, CharTransform[] transforms)
		{
			bool flag = transforms == null;
			char result;
			if (flag)
			{
				result = chars[index];
			}
			else
			{
				// Math.Min caps the index, so indices past the array's end share the transform at
				// that cap.
				CharTransform transform = transforms[Math.Min(index, transforms.Length - IntConstants.Value(1))];
				char c = chars[index];
				result = (char)transform.Apply(c);
			}
			return result;
		}
		public static readonly CharTransformBase Instance = new PositionalCharTransform();
	}
}
