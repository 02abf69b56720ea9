/*
 * Unpacks embedded archive resources into a directory and patches some extracted files in place.
 * ExtractResources walks the names from IronPdfResources.ListResources and opens each one ending
 * with the requested suffix as a pwwdod archive. It writes that archive's entries under the target
 * directory, skipping entries that already look present or whose names contain a
 * pointer-size-dependent marker. Entries whose archive name holds a further marker go through
 * ReplaceInFile, which streams the bytes to a temporary file with a case-insensitive substitution,
 * and the temporary file then replaces the original. A failed extraction is retried once after the
 * partial file is deleted.
 */
using System;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class ResourceExtractor
    {
        /// <summary>
        /// Copies inputPath to outputPath byte by byte and writes replacementText wherever
        /// searchText occurs, with each byte matching either its upper- or lower-case ASCII form,
        /// so "aBc" matches "abc". searchText must be non-empty because its first byte is read
        /// unconditionally, and a replacement of a different length shifts the rest of the output.
        /// </summary>
        private static void ReplaceInFile(string inputPath,
            string outputPath,
            string searchText,
            string replacementText)
        {
            byte[] upperPattern = Encoding.ASCII.GetBytes(
                searchText.ToUpper());
            byte[] lowerPattern = Encoding.ASCII.GetBytes(
                searchText.ToLower());
            // Holds the bytes consumed while a candidate match is tested, so they can be copied
            // out unchanged if the match fails.
            byte[] buffer = new byte[upperPattern.Length];
            byte[] replacement = Encoding.ASCII.GetBytes(
                replacementText);

            int patternLength = upperPattern.Length;

            byte current;

            byte firstUpper = upperPattern[0];
            byte firstLower = lowerPattern[0];
            using (FileStream inputIntermediateFileStream =
                  File.OpenRead(inputPath))
            {
                long inputLength = inputIntermediateFileStream.Length;

                using (BinaryReader binaryReader
                      = new BinaryReader(
                          inputIntermediateFileStream))
                {
                    using (FileStream fileOutputStream =
                          new FileStream(outputPath, FileMode.Create, FileAccess.Write))
                    {
                        using (BinaryWriter binaryWriter =
                              new BinaryWriter(
                                  fileOutputStream))
                        {
                            // The inner loop reads ahead, so position is advanced by the same
                            // number of bytes to keep it aligned with the reader and to stop at
                            // inputLength.
                            for (int position = 0;
                                  position < inputLength;
                                  position++)
                            {
                                byte readByte =
                                  binaryReader.ReadByte();
                                current = readByte;
                                if (readByte == firstUpper
                                      || current == firstLower)
                                {
                                    buffer[0] = current;

                                    int index = 1;
                                    // Reads until the whole pattern matches, a byte fails to
                                    // match, or the file ends. On a mismatch, index+1 slots are
                                    // filled, including the failing byte; in the other cases,
                                    // index slots are filled.
                                    for (;
                                          index < patternLength && position + index < inputLength;
                                          index++)
                                    {
                                        byte nextByte =
                                          binaryReader.ReadByte();
                                        buffer[index]
                                          = nextByte;
                                        if ((current = nextByte)
                                              != upperPattern[index]
                                              && current != lowerPattern[index])
                                            break;
                                    }

                                    // Full match: pattern "ab" at position 1 of "xAbY" ends with
                                    // index 2, so the replacement is written and position becomes
                                    // 2, and the loop's increment resumes at "Y".
                                    if (index == patternLength)
                                    {
                                        binaryWriter.Write(
                                          replacement);
                                        position += index - 1;
                                        continue;
                                    }

                                    // A mismatch inside the file writes index+1 bytes, including
                                    // the failing byte, while reaching end of file writes only the
                                    // index bytes read. Scanning resumes after the last byte
                                    // written, so the failing byte is not re-tested as the start
                                    // of a new match.
                                    binaryWriter.Write(buffer,
                                          0,
                                          position + index < inputLength ? index + 1 : index);
                                    position += index;
                                    continue;
                                }

                                // Bytes that cannot start a match are copied unchanged.
                                binaryWriter.Write(current);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Extracts each embedded resource whose name ends with resourceSuffix into directory; flag
        /// is not read here. Existing output is reused: a directory entry is skipped when its
        /// directory exists, and a file entry is skipped when its file exists with the entry's
        /// kagqbl length.
        /// </summary>
        public static void ExtractResources(
            string directory, string resourceSuffix = "zipdata.net40.zip", bool flag = false)
        {
            // Calls that lock on the same string object extract one at a time; equal strings that
            // are distinct objects do not share the lock.
            lock (directory)
            {
                string[] resourceNames = IronPdf.Assets.Rendering.Windows.IronPdfResources.ListResources();

                for (int resourceIndex = 0;
                  resourceIndex < resourceNames.Length;
                  resourceIndex++)
                {
                    string resourceName = resourceNames[resourceIndex];
                    if (!resourceName.EndsWith(resourceSuffix))
                        continue;

                    // Chosen by comparing IntPtr.Size with pwweyq.fcnweh(2); entries whose mapped
                    // names contain this marker are never extracted.
                    string excludedMarker = System.IntPtr.Size
                      != pwweyq.fcnweh(2)
                          ? pwweyr.bddbwd("",
                              63702)
                          : pwweyr.bddbwd("",
                              59645);
                    using (Stream resourceStream =
                          IronPdf.Assets.Rendering.Windows.IronPdfResources.GetResource(
                              resourceName))
                    {
                        using (pwwdod archive =
                              pwwdod.snqwkd(
                                  resourceStream))
                        {
                            foreach (
                                pwwdpb entry
                                    in archive)
                            {
                                // Maps kagqbm to a path relative to directory. It removes the part
                                // of resourceSuffix before the pwweyq.fcnweh(3) character, joined
                                // with one separator string, then replaces the remaining
                                // occurrences of that separator with another string.
                                string entryName =
                                  entry.kagqbm
                                      .Replace(
                                          string.Concat(
                                              resourceSuffix.Split((char)pwweyq.fcnweh(3))[0],
                                              pwweyr.bddbwd("", 58582)),
                                          string.Empty)
                                      .Replace(
                                          pwweyr.bddbwd("", 58582),
                                          pwweyr.bddbwd("", 63262));

                                string targetPath =
                                  Path.Combine(
                                      directory,
                                      entryName);
                                // Names ending in either separator string are treated as
                                // directories and skipped once the directory exists.
                                if ((entryName
                                      .EndsWith(
                                          pwweyr.bddbwd("",
                                              63262))
                                      || entryName
                                      .EndsWith(
                                          pwweyr.bddbwd("",
                                              58582)))
                                      && (Directory
                                            .Exists(
                                                targetPath)))
                                {
                                    continue;
                                }
                                // Only the lengths are compared, not the contents, so a file of
                                // the same size with different bytes is left as it is.
                                if (File
                                        .Exists(
                                            targetPath)
                                      && (entry
                                            .kagqbl
                                        == new FileInfo(
                                                targetPath)
                                            .Length))
                                {
                                    continue;
                                }

                                if (!entryName
                                      .Contains(
                                            excludedMarker))
                                {
                                    try
                                    {
                                        entry
                                          .nvtauc(
                                              directory,
                                              pwwdor
                                              .OverwriteSilently);
                                        // This test uses the raw archive name kagqbm, not the
                                        // mapped entryName.
                                        if (entry
                                              .kagqbm
                                              .Contains(
                                                  pwweyr.bddbwd("",
                                                      59589)))
                                        {
                                            try
                                            {
                                                string
                                                  temporaryPath =
                                                      targetPath
                                                      + pwweyr.bddbwd("",
                                                          62189);
                                                // Clears any temporary file left at the output path
                                                // before ReplaceInFile writes there.
                                                if (File
                                                      .Exists(
                                                        temporaryPath))
                                                    File
                                                      .Delete(
                                                          temporaryPath);

                                                ReplaceInFile(targetPath,
                                                  temporaryPath,
                                                  pwweyr.bddbwd("",
                                                      59372),
                                                  pwweyr.bddbwd("",
                                                      60346));
                                                // The original is deleted first because File.Move
                                                // does not overwrite an existing destination.
                                                if (
                                                  File
                                                    .Exists(
                                                      targetPath))
                                                    File
                                                      .Delete(
                                                          targetPath);

                                                File.Move(
                                                  temporaryPath,
                                                  targetPath);
                                            }
                                            catch (
                                                Exception
                                                  err)
                                            {
                                                // Sends a failed rewrite to the outer catch, which
                                                // handles it with the retry below.
                                                throw err;
                                            }
                                        }
                                    }
                                    catch
                                    {
                                        // On any failure: wait pwweyq.fcnweh(4) milliseconds, try
                                        // to delete the partial file, wait again, and extract once
                                        // more. The ReplaceInFile step is not repeated, and a
                                        // second failure propagates out of ExtractResources.
                                        System.Threading
                                          .Thread.Sleep(
                                              pwweyq.fcnweh(4));
                                        try
                                        {
                                            // Deletion errors are ignored so that the second
                                            // extraction attempt still runs.
                                            File.Delete(
                                                targetPath);
                                        }
                                        catch
                                        {
                                        }
                                        System.Threading
                                          .Thread.Sleep(
                                              pwweyq.fcnweh(4));
                                        entry
                                          .nvtauc(
                                              directory,
                                              pwwdor
                                              .OverwriteSilently);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
