/*
 * Turns input into a sequence of volumes, either from caller streams, each wrapped as a vswqqa, or
 * from a starting file read as vswqps and then its successor files while they exist. Successors
 * come from tdrdrk, given the first volume's vswqnw and each new volume's first vswqpt entry. Two
 * private helpers derive a next file name, one from the extension and one by incrementing a
 * numeric segment, and they report unparsable names through tdrdrn.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace IronPdf.Extensions
{
	internal static partial class vswqpy
	{
		/// <summary>
		/// The check runs lazily, so a bad stream throws only when enumeration reaches it, after
		/// earlier streams have already been yielded.
		/// </summary>
		internal static IEnumerable<vswqnu> tdrdri(IEnumerable<Stream> streams, vswqdp options)
		{
			foreach (Stream stream in streams)
			{
				if (!stream.CanRead || !stream.CanSeek)
				{
					throw new ArgumentException(vswqqi.ymnhmw("", 61651));
				}
				yield return new vswqqa(stream, options);
			}
		}

		internal static IEnumerable<vswqnu> tdrdrj(FileInfo file, vswqdp options)
		{
			vswqps volume = new vswqps(file, options);
			yield return volume;
			vswqnw volumeInfo = volume.fkidqq;
			// Successors are sought only when the first volume's vswqnw reports katawt, and that
			// same vswqnw serves every later lookup.
			if (!volumeInfo.katawt)
			{
				yield break;
			}
			file = vswqpy.tdrdrk(volumeInfo, volume.ychcvb.FirstOrDefault() as vswqpt);
			while (file != null && file.Exists)
			{
				volume = new vswqps(file, options);
				// The next file is computed before this volume is yielded, and a null or missing
				// file ends the loop.
				file = vswqpy.tdrdrk(volumeInfo, volume.ychcvb.FirstOrDefault() as vswqpt);
				yield return volume;
			}
		}

		private static FileInfo tdrdrl(FileInfo file)
		{
			string extension = file.Extension;
			StringBuilder stringBuilder = new StringBuilder(file.FullName.Length);
			stringBuilder.Append(file.FullName.Substring(vswqqf.ymnhmm(0), file.FullName.Length - extension.Length));
			// A matching extension gets a fixed replacement; otherwise a number parsed from part
			// of it is incremented.
			if (string.Compare(extension, vswqqi.ymnhmw("", 60365), StringComparison.OrdinalIgnoreCase) == 0)
			{
				stringBuilder.Append(vswqqi.ymnhmw("", 58562));
			}
			else
			{
				int number = vswqqf.ymnhmm(0);
				if (!int.TryParse(extension.Substring(vswqqf.ymnhmm(6), vswqqf.ymnhmm(6)), out number))
				{
					tdrdrn(file);
				}
				else
				{
					number += vswqqf.ymnhmm(1);
					stringBuilder.Append(vswqqi.ymnhmw("", 62068));
					if (number < vswqqf.ymnhmm(17))
					{
						stringBuilder.Append((char)vswqqf.ymnhmm(98));
					}
					stringBuilder.Append(number);
				}
			}
			return new FileInfo(stringBuilder.ToString());
		}

		private static FileInfo tdrdrm(FileInfo file)
		{
			if (string.Compare(file.Extension, vswqqi.ymnhmw("", 63735), StringComparison.OrdinalIgnoreCase) != 0)
			{
				throw new ArgumentException(vswqqi.ymnhmw("", 60085) + file.FullName);
			}
			int partIndex = file.FullName.LastIndexOf(vswqqi.ymnhmw("", 61431));
			if (partIndex < vswqqf.ymnhmm(0))
			{
				tdrdrn(file);
			}
			StringBuilder stringBuilder = new StringBuilder(file.FullName.Length);
			// Takes the digits after the marker up to the next delimiter character; the padding
			// loop below keeps the incremented number at that original width.
			string text = file.FullName.Substring(partIndex + vswqqf.ymnhmm(29), file.FullName.IndexOf((char)vswqqf.ymnhmm(3), partIndex + vswqqf.ymnhmm(29)) - partIndex - vswqqf.ymnhmm(29));
			stringBuilder.Append(file.FullName, vswqqf.ymnhmm(0), partIndex);
			stringBuilder.Append(vswqqi.ymnhmw("", 61431));
			int number = vswqqf.ymnhmm(0);
			if (!int.TryParse(text, out number))
			{
				tdrdrn(file);
			}
			else
			{
				number += vswqqf.ymnhmm(1);
				for (int i = vswqqf.ymnhmm(0); i < text.Length - number.ToString().Length; i += vswqqf.ymnhmm(1))
				{
					stringBuilder.Append((char)vswqqf.ymnhmm(98));
				}
				stringBuilder.Append(number);
			}
			stringBuilder.Append(vswqqi.ymnhmw("", 63735));
			return new FileInfo(stringBuilder.ToString());
		}

		private static void tdrdrn(FileInfo file)
		{
			throw new ArgumentException(vswqqi.ymnhmw("", 58844) + file.FullName);
		}
	}
}
