/*
 * Holds a token image with an optional source file and tag. ToString joins them, with fixed
 * separators between the image, the tag and the file.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed class TokenEntry
	{
		public string TokenImage;
		public string TokenSourceFile;
		public string TokenTag;

		internal TokenEntry(string image)
		{
			TokenImage = image;
			TokenSourceFile = null;
			TokenTag = null;
		}

		internal TokenEntry(string image, string file, string tag)
		{
			TokenImage = image;
			TokenSourceFile = file;
			TokenTag = tag;
		}

		public override string ToString()
		{
			// An entry with only an image set, whose image equals this one constant, prints as
			// that constant alone, without the wrapper.
			if (TokenSourceFile == null && TokenTag == null && TokenImage != null && TokenImage.Equals(seyvvz.vgnykm("", 63306)))
			{
				return seyvvz.vgnykm("", 63306);
			}

			// A null tag or file appends nothing, so both separators still appear.
			StringBuilder builder = new StringBuilder(seyvvz.vgnykm("", 58237));
			builder.Append(TokenImage);
			builder.Append(seyvvz.vgnykm("", 60317));
			builder.Append(TokenTag);
			builder.Append(seyvvz.vgnykm("", 60317));
			builder.Append(TokenSourceFile);
			builder.Append((char)seyvvw.vgnykc(68));
			return builder.ToString();
		}
	}
}
