/*
 * Unpacks the archive resources whose names end with a given suffix into a target directory,
 * skipping entries already on disk, and rewrites the extracted files whose names contain .dylib.
 * ExtractResources drives the work and calls ReplaceInFile, a streaming case-insensitive text
 * replacement, on each such file through a temporary copy.
 */
using System;
namespace IronPdf.Extensions
{
	sealed class RenderingResourceExtractor
	{
		/// <summary>
		/// Copies file a to file b, replacing every case-insensitive occurrence of the text c with the text d.
		/// </summary>
		private static void ReplaceInFile(string a, string b, string c, string d)
		{
			byte[] upper = System.Text.Encoding.ASCII.GetBytes(c.ToUpper());
			byte[] lower = System.Text.Encoding.ASCII.GetBytes(c.ToLower());
			byte[] buffer = new byte[upper.Length];
			int patternLength = upper.Length;
			// An empty c fails here, since the first pattern byte is read.
			byte upperFirst = upper[0];
			byte lowerFirst = lower[0];
			byte[] replacement = System.Text.Encoding.ASCII.GetBytes(d);
			using (System.IO.FileStream fileStream = System.IO.File.OpenRead(a))
			{
				long length = fileStream.Length;
				using (System.IO.BinaryReader reader = new System.IO.BinaryReader(fileStream))
				{
					using (System.IO.FileStream outputStream = System.IO.File.OpenWrite(b))
					{
						using (System.IO.BinaryWriter writer = new System.IO.BinaryWriter(outputStream))
						{
							// Reads one byte per pass; on a first-byte match it reads ahead up to
							// the pattern length and moves i past the bytes it consumed.
							for (int i = 0; (long)i < length; i = i + 1)
							{
								byte current = reader.ReadByte();
								if (current == upperFirst || current == lowerFirst)
								{
									buffer[0] = current;
									int j = 1;
									for (; j < patternLength && (long)(i + j) < length; j = j + 1)
									{
										byte next = reader.ReadByte();
										buffer[j] = next;
										current = next;
										if (current == upper[j])
										{
											continue;
										}
										if (current != lower[j])
										{
											break;
										}
									}
									if (j == patternLength)
									{
										writer.Write(replacement);
										// Adding j - 1 plus the loop's own increment moves i past
										// the whole match.
										i = i + (j - 1);
										continue;
									}
									// On a mismatch, the prefix and the mismatching byte are both
									// written. With pattern "ab" and input "aXb", j stops at 1,
									// "aX" is written and i moves on to 'b'. At end of input, only
									// the j bytes actually read are written.
									writer.Write(buffer, 0, (long)(i + j) < length ? j + 1 : j);
									i = i + j;
								}
								else
								{
									writer.Write(current);
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Extract embedded resources from this assembly.
		/// 
		/// IronPdf.Assets.Rendering.Windows this namespace only exists in the Windows Rendering Extension.
		/// </summary>
		public static void ExtractResources(string b, string a = "zipdata.net40.zip", bool c = false)
		{
			lock (b)
			{
				string[] resources = IronPdf.Assets.Rendering.Windows.IronPdfResources.ListResources();
				int i = 0;
				while (i < resources.Length)
				{
					string resourceName = resources[i];
					if (resourceName.EndsWith(a))
					{
						// When IntPtr.Size is 8 this is "x86", otherwise "x64"; entries whose
						// names contain it are skipped below.
						string architecture = (System.IntPtr.Size != 8 ? "x64" : "x86");
						using (System.IO.Stream resource = IronPdf.Assets.Rendering.Windows.IronPdfResources.GetResource(resourceName))
						{
							using (kblibz archive = kblibz.dldkuf(resource))
							{
								foreach (kblicx entry in archive)
								{
									char[] separators = new char[1];
									separators[0] = '.';
									// With the default suffix, "zipdata.zip" is stripped from the
									// entry name and the remaining dots become path separators.
									string entryName = entry.jfrboz.Replace(string.Concat(a.Split(separators)[0], ".zip"), string.Empty).Replace(".", "/");
									string targetPath = System.IO.Path.Combine(b, entryName);
									if ((entryName.EndsWith(".dev") || entryName.EndsWith("/")) && System.IO.Directory.Exists(targetPath))
									{
										continue;
									}
									// A file already on disk with a length equal to jfrboy is
									// treated as already extracted.
									if (System.IO.File.Exists(targetPath) && entry.jfrboy == (long)(new System.IO.FileInfo(targetPath).Length))
									{
										continue;
									}
									if (entryName.Contains(architecture))
									{
										continue;
									}
									try
									{
										entry.fdmxsp(b, kblicn.editsx);
										if (entry.jfrboz.Contains(".dylib"))
										{
											try
											{
												// A stale .tmp file is deleted first, and the
												// rewritten copy then replaces the extracted file.
												string tempPath = string.Concat(targetPath, ".tmp");
												if (System.IO.File.Exists(tempPath))
												{
													System.IO.File.Delete(tempPath);
												}
												RenderingResourceExtractor.ReplaceInFile(targetPath, tempPath, "7F-45-4C-46-02-01", "7F-45-4C-46-02-00");
												if (System.IO.File.Exists(targetPath))
												{
													System.IO.File.Delete(targetPath);
												}
												System.IO.File.Move(tempPath, targetPath);
											}
											catch (System.Exception exception)
											{
												throw exception;
											}
										}
									}
									catch
									{
										// Any failure gets one retry: wait, try to delete the
										// target while ignoring errors, wait again and extract
										// again. A second failure propagates to the caller.
										System.Threading.Thread.Sleep(250);
										try
										{
											System.IO.File.Delete(targetPath);
										}
										catch
										{
										}
										System.Threading.Thread.Sleep(250);
										entry.fdmxsp(b, kblicn.editsx);
									}
								}
							}
						}
					}
					i = i + 1;
				}
			}
		}
	}
}
