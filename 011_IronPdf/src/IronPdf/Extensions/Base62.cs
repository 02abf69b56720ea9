namespace IronPdf.Extensions
{
	using System;
	using System.Text;

	/// <summary>
	/// Provides a method for regrouping strings into separated segments.
	/// </summary>
	static class Base62
	{
		/// <summary>
		/// Removes the separators from the specified string and regroups it into segments of the specified length.
		/// </summary>
		/// <param name="value">The string to convert.</param>
		/// <param name="length">The number of characters per segment; 0 returns the string without separators.</param>
		/// <returns>The specified string, split into segments.</returns>
		public static string Segment(string value, int length)
		{
			if (value == null)
			{
				throw new ArgumentNullException(nameof(value));
			}

			if (length < 0)
			{
				throw new ArgumentOutOfRangeException(nameof(length));
			}

			var sections = value.Split('-');

			value = string.Join(string.Empty, sections);

			if (length == 0)
			{
				return value;
			}

			var output = new StringBuilder();

			for (var j = 0; j < value.Length; j += length)
			{
				if (j != 0)
				{
					output.Append('-');
				}

				if (j + length < value.Length)
				{
					output.Append(value.Substring(j, length));
				}
				else
				{
					output.Append(value.Substring(j, (value.Length - j)));
				}
			}

			return output.ToString();
		}
	}
}
