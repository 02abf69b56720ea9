/*
 * Lazily turns input into a sequence of archives. Each readable, seekable stream becomes one
 * StreamArchive. A file becomes a chain of lmbvjk volumes, followed only while the first volume's
 * header reports eldonr. Volume names are advanced by parsing the number after a separator,
 * incrementing it and zero-padding it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using IronPdf.Exceptions;
using IronPdf.Util;

namespace IronPdf.Extensions
{
	internal static partial class lmbvjq
	{
		
		internal static IEnumerable<lmbvhj> bthugk(IEnumerable<Stream> streams, lmbuxe options)
		{
			foreach (Stream stream in streams)
			{
				// This check runs only when enumeration reaches this stream, so archives for
				// earlier streams may already have been yielded.
				if (!stream.CanRead || !stream.CanSeek)
				{
					throw new ArgumentException(lmbyha.ykscjw(425516));
				}
				StreamArchive archive = new StreamArchive(stream, options);
				yield return archive;
			}
		}

		
		internal static IEnumerable<lmbvhj> bthugk(FileInfo file, lmbuxe options)
		{
			lmbvjk archive = new lmbvjk(file, options);
			yield return archive;
			lmbvhl header = archive.ogdpxk;
			if (!header.eldonr)
			{
				yield break;
			}
			// The first volume's header is reused for every later lookup. The loop stops once the
			// next file is null or does not exist.
			file = lmbvjq.bthugk(header, archive.goedvh.FirstOrDefault<lmbvhh>() as lmbvjl);
			while (file != null && file.Exists)
			{
				archive = new lmbvjk(file, options);
				yield return archive;
				file = lmbvjq.bthugk(header, archive.goedvh.FirstOrDefault<lmbvhh>() as lmbvjl);
			}
		}

		
		private static FileInfo GetNextVolume(FileInfo file)
		{
			if (!file.Extension.Equals(lmbyha.ykscjw(425648), StringComparison.OrdinalIgnoreCase))
			{
				throw new ArgumentException(lmbyha.ykscjw(425611) + file.FullName);
			}
			int separatorIndex = file.FullName.LastIndexOf(lmbyha.ykscjw(425703));
			if (separatorIndex < 0)
			{
				lmbvjq.ThrowInvalidVolumeName(file);
			}
			StringBuilder stringBuilder = new StringBuilder(file.FullName.Length);
			int number = 0;
			// The digits begin two characters past the separator's start and run to the next dot.
			string digits = file.FullName.Substring(separatorIndex + 2, file.FullName.IndexOf('.', separatorIndex + 2) - separatorIndex - 2);
			if (!int.TryParse(digits, out number))
			{
				lmbvjq.ThrowInvalidVolumeName(file);
			}
			stringBuilder.Append(file.FullName, 0, separatorIndex);
			stringBuilder.Append(lmbyha.ykscjw(425703));
			number++;
			// Padding keeps the original width: "001" becomes 2 and then "002", while "099"
			// becomes "100" with no padding.
			for (int i = 0; i < digits.Length - number.ToString().Length; i++)
			{
				stringBuilder.Append('0');
			}
			stringBuilder.Append(number);
			stringBuilder.Append(lmbyha.ykscjw(425648));
			return new FileInfo(stringBuilder.ToString());
		}

		
		private static void ThrowInvalidVolumeName(FileInfo file)
		{
			throw new ArgumentException(lmbyha.ykscjw(425697) + file.FullName);
		}
	}
}
