/*
 * Helpers for native libraries: one checks whether a directory holds the current platform's native
 * library files and, on Linux, records a version taken from a matched file name. Another builds a
 * distribution identifier from a system file, and a third copies a binary file while replacing an
 * ASCII byte sequence. LibraryVersion is the state the check shares with other code, and the
 * per-distribution table must be filled before the Linux branch can succeed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace IronPdf.Extensions
{
	internal partial class NativeDependencies
	{
		private static string resolvedPath;

		private static readonly ggahav helper;

		public static string LibraryVersion;

		/// <summary>
		/// Lists the library entries that must all be found on Linux, keyed by distribution; a key
		/// missing from the table makes the check fail.
		/// </summary>
		private static readonly Dictionary<string, string[]> librariesByDistribution;

		/// <summary>
		/// On Linux every listed library must be present.
		/// </summary>
		private static bool ContainsRequiredLibraries(string directory)
		{
			if (Directory.Exists(directory))
			{
				string value = null;
				if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
				{
					// Names are tested against the full paths EnumerateFiles returns, so a marker
					// in the directory part also matches.
					value = Enumerable.FirstOrDefault(Directory.EnumerateFiles(directory), file => file.Contains(ggakdc.aibjvo(56392)));
				}
				else if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
				{
					value = Enumerable.FirstOrDefault(Directory.EnumerateFiles(directory), file => file.Contains(ggakdc.aibjvo(56362)));
				}
				else if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux) && librariesByDistribution.TryGetValue(degkim, out var value2))
				{
					string[] array = value2;
					foreach (string text in array)
					{
						// Only the part of each entry after its separator is searched for among
						// the file paths.
						string pattern = text.Substring(text.IndexOf(ggakdc.aibjvo(55935), (StringComparison)ggakdd.aibjvo(26)) + ggakdd.aibjvo(1));
						value = Enumerable.FirstOrDefault(Directory.EnumerateFiles(directory), file => file.IndexOf(pattern, (StringComparison)ggakdd.aibjvo(26)) >= ggakdd.aibjvo(0));
						if (value == null)
						{
							// One missing library fails the whole check, even if earlier entries
							// matched.
							return ggakdd.aibjvo(0) != 0;
						}
						if (text.IndexOf(ggakdc.aibjvo(55929), (StringComparison)ggakdd.aibjvo(26)) >= ggakdd.aibjvo(0))
						{
							// For entries carrying a marker, the text after the last separator in
							// the matched path is kept as LibraryVersion.
							LibraryVersion = value.Substring(value.LastIndexOf(ggakdc.aibjvo(55935), (StringComparison)ggakdd.aibjvo(13)) + ggakdd.aibjvo(1));
						}
					}
				}
				// On Linux, value holds the last entry's match, so reaching here means every entry
				// was found; an empty entry list leaves it null and the check fails.
				if (value != null)
				{
					return ggakdd.aibjvo(1) != 0;
				}
			}
			return ggakdd.aibjvo(0) != 0;
		}

		private static string GetLinuxDistribution()
		{
			// Stays empty when the file is absent, so callers get "" rather than an exception.
			string text = "";
			if (File.Exists(ggakdc.aibjvo(55903)))
			{
				string text2 = File.ReadAllText(ggakdc.aibjvo(55903));
				// Takes the text starting a fixed offset past the first key, then cuts it at the
				// terminator.
				string text3 = text2.Substring(text2.IndexOf(ggakdc.aibjvo(55868), (StringComparison)ggakdd.aibjvo(13)) + ggakdc.aibjvo(55868).Length + ggakdd.aibjvo(2));
				text3 = text3.Substring(ggakdd.aibjvo(0), text3.IndexOf(ggakdc.aibjvo(55855), (StringComparison)ggakdd.aibjvo(13)));
				string text4 = text2.Substring(text2.IndexOf(ggakdc.aibjvo(55849), (StringComparison)ggakdd.aibjvo(13)) + ggakdc.aibjvo(55849).Length + ggakdd.aibjvo(2));
				text4 = text4.Substring(ggakdd.aibjvo(0), text4.IndexOf(ggakdc.aibjvo(55856), (StringComparison)ggakdd.aibjvo(13)) - ggakdd.aibjvo(1));
				// Values containing the separator are cut before a given character, so only their
				// leading part is joined.
				if (text4.Contains(ggakdc.aibjvo(55842)))
				{
					text4 = text4.Substring(ggakdd.aibjvo(0), text4.IndexOf((char)ggakdd.aibjvo(99)));
				}
				text = text3 + ggakdc.aibjvo(55842) + text4;
			}
			return text;
		}

		/// <summary>
		/// Copies inputPath to outputPath byte by byte, writing replacement in place of each
		/// case-insensitive ASCII occurrence of search. search must be non-empty because its first
		/// byte is read up front, and the output length changes when replacement and search differ
		/// in length.
		/// </summary>
		private static void ReplaceInBinaryFile(string inputPath, string outputPath, string search, string replacement)
		{
			byte[] array = Encoding.ASCII.GetBytes(search.ToUpper());
			byte[] array2 = Encoding.ASCII.GetBytes(search.ToLower());
			byte[] array3 = new byte[array.Length];
			int num = array.Length;
			byte b2 = array[ggakdd.aibjvo(0)];
			byte b3 = array2[ggakdd.aibjvo(0)];
			byte[] bytes = Encoding.ASCII.GetBytes(replacement);
			using FileStream fileStream = File.OpenRead(inputPath);
			long length = fileStream.Length;
			using BinaryReader binaryReader = new BinaryReader(fileStream);
			int num2 = ggakdd.aibjvo(0);
			using FileStream fileStream2 = new FileStream(outputPath, FileMode.Create, FileAccess.Write);
			using BinaryWriter binaryWriter = new BinaryWriter(fileStream2);
			while ((long)num2 < length)
			{
				byte b4 = binaryReader.ReadByte();
				// A byte equal to the first search byte in either case starts a candidate match;
				// the following bytes go into the scratch buffer and are compared against both
				// cases.
				if (b4 == b2 || b4 == b3)
				{
					array3[ggakdd.aibjvo(0)] = b4;
					int i;
					for (i = ggakdd.aibjvo(1); i < num; i += ggakdd.aibjvo(1))
					{
						// Stops before reading past the end of the file, so a match cut off by the
						// end is written out as it is.
						if (num2 + i >= length)
						{
							break;
						}
						array3[i] = binaryReader.ReadByte();
						b4 = array3[i];
						if (b4 != array[i] && b4 != array2[i])
						{
							break;
						}
					}
					if (i == num)
					{
						binaryWriter.Write(bytes);
						// num2 counts bytes consumed; together with the increment below it
						// advances by exactly the bytes read for the match.
						num2 += i - ggakdd.aibjvo(1);
					}
					else if (num2 + i >= length)
					{
						binaryWriter.Write(array3, ggakdd.aibjvo(0), i);
						num2 += i - ggakdd.aibjvo(1);
					}
					else
					{
						// On a mismatch, the bytes read so far, including the mismatching one, are
						// written unchanged and the scan continues after them.
						binaryWriter.Write(array3, ggakdd.aibjvo(0), i + ggakdd.aibjvo(1));
						num2 += i;
					}
				}
				else
				{
					binaryWriter.Write(b4);
				}
				num2 += ggakdd.aibjvo(1);
			}
		}
	}
}
