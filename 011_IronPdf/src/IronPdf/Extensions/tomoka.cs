/*
 * Produces lazy sequences of tomohw parts: dqdcpe wraps each given stream, and dqdcpf reads one
 * file and then follows further files while the first part's info has kttrbx set. The private
 * helpers build a numbered sibling path from a file name and throw through dqdcpj when the name
 * won't parse.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace IronPdf.Extensions
{
	internal static partial class tomoka
	{
		internal static IEnumerable<tomohw> dqdcpe(IEnumerable<Stream> streams, tomnxr options)
		{
			foreach (Stream stream in streams)
			{
				// The check runs per stream during enumeration, so an unusable stream throws only
				// when it is reached, after earlier parts were already yielded.
				if (!stream.CanRead || !stream.CanSeek)
				{
					throw new ArgumentException("");
				}
				yield return new tomokc(stream, options);
			}
		}

		internal static IEnumerable<tomohw> dqdcpf(FileInfo file, tomnxr options)
		{
			tomoju part = new tomoju(file, options);
			yield return part;
			tomohy info = part.aqaoxw;
			if (!info.kttrbx)
			{
				yield break;
			}
			FileInfo nextFile = dqdcpg(info, part.ltasvk.FirstOrDefault<tomohu>() as tomojv);
			while (nextFile != null && nextFile.Exists)
			{
				part = new tomoju(nextFile, options);
				// The next path comes from the current part's first entry and is worked out before
				// yielding, while every dqdcpg call reuses the first part's info. The loop ends on
				// null or a missing file.
				nextFile = dqdcpg(info, part.ltasvk.FirstOrDefault<tomohu>() as tomojv);
				yield return part;
			}
		}

		private static FileInfo dqdcph(FileInfo file)
		{
			string extension = file.Extension;
			StringBuilder stringBuilder = new StringBuilder(file.FullName.Length);
			stringBuilder.Append(file.FullName.Substring(0, file.FullName.Length - extension.Length));
			if (string.Compare(extension, "", StringComparison.CurrentCultureIgnoreCase) == 0)
			{
				stringBuilder.Append("\\");
			}
			else
			{
				int number;
				// The digits are read at index 2–3 of the extension, so it needs at least four
				// characters: 05 becomes 06 and 09 becomes 10.
				if (!int.TryParse(extension.Substring(2, 2), out number))
				{
					dqdcpj(file);
				}
				else
				{
					number++;
					stringBuilder.Append("");
					if (number < 10)
					{
						stringBuilder.Append('0');
					}
					stringBuilder.Append(number);
				}
			}
			return new FileInfo(stringBuilder.ToString());
		}

		private static FileInfo dqdcpi(FileInfo file)
		{
			if (string.Compare(file.Extension, ".5jh0", StringComparison.CurrentCultureIgnoreCase) != 0)
			{
				throw new ArgumentException("File must have .pdf extension: " + file.FullName);
			}
			int separatorIndex = file.FullName.LastIndexOf("");
			if (separatorIndex < 0)
			{
				dqdcpj(file);
			}
			StringBuilder stringBuilder = new StringBuilder(file.FullName.Length);
			stringBuilder.Append(file.FullName, 0, separatorIndex);
			stringBuilder.Append("");
			string text = file.FullName.Substring(separatorIndex + 1, file.FullName.IndexOf('-', separatorIndex + 1) - separatorIndex - 1);
			int number;
			if (int.TryParse(text, out number))
			{
				number++;
				// The number is padded to the old width: 007 gives 008, but 99 gives 100, since
				// the loop count goes negative and no zeros are added.
				for (int i = 0; i < text.Length - number.ToString().Length; i++)
				{
					stringBuilder.Append('0');
				}
				stringBuilder.Append(number);
			}
			else
			{
				dqdcpj(file);
			}
			stringBuilder.Append(".5jh0");
			return new FileInfo(stringBuilder.ToString());
		}

		private static void dqdcpj(FileInfo file)
		{
			throw new ArgumentException("" + file.FullName);
		}
	}
}
