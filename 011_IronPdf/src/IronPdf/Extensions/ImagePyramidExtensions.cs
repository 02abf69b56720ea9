namespace IronPdf.Extensions
{
	/// <summary>
	/// Iterates over an image pyramid, returning the images of each level in turn.
	/// </summary>
	static class ImagePyramidExtensions
	{
		public static System.Collections.Generic.IEnumerable<System.Drawing.Image> Images(this ImagePyramid pyramid)
		{
			if (pyramid == null)
				throw new System.ArgumentNullException(nameof(pyramid));

			foreach (var level in pyramid.Levels)
			{
				foreach (var image in ImagePyramidLevelExtensions.Images(level, (System.Func<ImagePyramidLevel, int, System.Drawing.Image, System.Drawing.Image>)null))
				{
					yield return image;
				}
			}
		}
	}
}
