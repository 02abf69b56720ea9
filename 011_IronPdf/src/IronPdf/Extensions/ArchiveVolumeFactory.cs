/*
 * Builds the sequence of archive volumes to read, either one per caller-supplied stream or by
 * following a chain of numbered files on disk. Both overloads are iterators, so nothing is opened
 * or checked until the caller enumerates them. The file chain goes past the first volume only when
 * that volume's header flag is set, and each successor name comes from qvxsqr.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace IronPdf.Extensions
{
	internal static partial class ArchiveVolumeFactory
	{
		internal static IEnumerable<ywnjnw> GetVolumes(IEnumerable<Stream> streams, ywnjdr options)
		{
			foreach (Stream stream in streams)
			{
				// Each stream is checked only when its volume is enumerated, so a bad stream later
				// in the list fails partway through the sequence.
				if (!stream.CanRead || !stream.CanSeek)
				{
					throw new ArgumentException("");
				}
				StreamArchiveVolume volume = new StreamArchiveVolume(stream, options);
				yield return volume;
			}
		}

		internal static IEnumerable<ywnjnw> GetVolumes(FileInfo file, ywnjdr options)
		{
			ywnjpu volume = new ywnjpu(file, options);
			yield return volume;

			ywnjny header = volume.hgwran;
			if (!header.euisqr)
			{
				yield break;
			}
			// The first part of the volume feeds qvxsqr, and a part that is not a ywnjpv reaches
			// it as null; the first volume's header is reused for every later step.
			file = qvxsqr(header, Enumerable.FirstOrDefault<ywnjnu>(volume.qytxts) as ywnjpv);
			while (file != null && file.Exists)
			{
				volume = new ywnjpu(file, options);
				// The successor is found before yielding, so the loop ends as soon as no name is
				// returned or that file does not exist.
				file = qvxsqr(header, Enumerable.FirstOrDefault<ywnjnu>(volume.qytxts) as ywnjpv);
				yield return volume;
			}
		}

		private static FileInfo NextFileByExtension(FileInfo file)
		{
			string extension = file.Extension;
			StringBuilder stringBuilder = new StringBuilder(file.FullName.Length);
			stringBuilder.Append(file.FullName.Substring(0, file.FullName.Length - extension.Length));
			if (string.Compare(extension, "", StringComparison.OrdinalIgnoreCase) == 0)
			{
				stringBuilder.Append("");
			}
			else
			{
				int number = 0;
				if (int.TryParse(extension.Substring(ywnjqh.llstbb(6), ywnjqh.llstbb(6)), out number))
				{
					number++;
					stringBuilder.Append("");
					if (number < ywnjqh.llstbb(17))
					{
						stringBuilder.Append((char)ywnjqh.llstbb(98));
					}
					stringBuilder.Append(number);
				}
				else
				{
					ThrowInvalidFileName(file);
				}
			}
			return new FileInfo(stringBuilder.ToString());
		}

		private static FileInfo NextFileByPartNumber(FileInfo file)
		{
			if (!string.Compare(file.Extension, "", StringComparison.OrdinalIgnoreCase).Equals(0))
			{
				throw new ArgumentException("" + file.FullName);
			}
			int partIndex = file.FullName.LastIndexOf("");
			if (partIndex < 0)
			{
				ThrowInvalidFileName(file);
			}
			StringBuilder stringBuilder = new StringBuilder(file.FullName.Length);
			stringBuilder.Append(file.FullName, 0, partIndex);
			string text = file.FullName.Substring(partIndex + ywnjqh.llstbb(29), file.FullName.IndexOf((char)ywnjqh.llstbb(3), partIndex + ywnjqh.llstbb(29)) - partIndex - ywnjqh.llstbb(29));
			stringBuilder.Append("");
			int number = 0;
			if (int.TryParse(text, out number))
			{
				number++;
				// Left-pads to keep the original digit width: text "009" gives 10, so one pad
				// character goes before "10"; once the number is wider than the text, no padding
				// is added.
				for (int i = 0; i < text.Length - number.ToString().Length; i++)
				{
					stringBuilder.Append((char)ywnjqh.llstbb(98));
				}
				stringBuilder.Append(number);
			}
			else
			{
				ThrowInvalidFileName(file);
			}
			stringBuilder.Append("");
			return new FileInfo(stringBuilder.ToString());
		}

		private static void ThrowInvalidFileName(FileInfo file)
		{
			throw new ArgumentException("" + file.FullName);
		}
	}
}
