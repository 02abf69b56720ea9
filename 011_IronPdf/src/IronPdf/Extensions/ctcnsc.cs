/*
 * Extracts files from embedded zip resources into a folder and patches one kind of extracted file
 * in place. ldqquq looks for resource names ending in the requested filename and opens each one as
 * an archive through ctcqig.gpgsan. It extracts the entries not already present at the same size.
 * After an entry whose name contains "swjb" is extracted, ReplaceInFile copies it byte by byte to
 * a sibling file, adding a second CSS line after each "filter:imagestretch", and that copy then
 * replaces the original.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using IronPdf.Assets.Rendering.Windows;

namespace IronPdf.Extensions
{
    internal sealed class ctcnsc
    {
        /// <summary>
        /// Copies source to destination one byte at a time, writing result in place of each ASCII
        /// case-insensitive occurrence of match. The match must not be empty, because its first
        /// byte is always read.
        /// </summary>
        private static void ReplaceInFile(string source, string destination, string match, string result)
        {
            const int side = 0;
            // Upper and lower byte forms let each position accept either case, so "ab" matches
            // "AB" or "aB"; result is written with its case unchanged.
            var cpr = Encoding.ASCII.GetBytes(match.ToUpper());
            var cmn = Encoding.ASCII.GetBytes(match.ToLower());
            int j = cpr.Length;
       
            // cb holds the bytes consumed while testing a candidate, so they can be written back
            // unchanged if the match fails.
            var cb = new byte[cpr.Length];
            var c0 = cpr[side];
            var c1 = cmn[side];
            var rc = Encoding.ASCII.GetBytes(result);

            FileStream inStream = File.OpenRead(source);
            try
            {
                var numBytes = inStream.Length;
                BinaryReader reader = new BinaryReader(inStream);
                try
                {
                    FileStream fileStream = new FileStream(destination, FileMode.Create, FileAccess.Write);
                    try
                    {
                        BinaryWriter writer = new BinaryWriter(fileStream);
                        try
                        {
                            var replacements = 0;
                            for (var r = side; r < numBytes; r++)
                            {
                                var cr = reader.ReadByte();
                                if (cr == c0 || cr == c1)
                                {
                                    cb[side] = cr;
                                    var i = 1;
                                    // Reads further bytes while they keep matching, stopping at
                                    // the first mismatch or at the end of the file; i ends as the
                                    // count of matched bytes.
                                    while (i < j && r + i < numBytes)
                                    {
                                        cb[i] = reader.ReadByte();
                                        if ((cr = cb[i]) == cpr[i] || cr == cmn[i])
                                        {
                                            i ++;
                                            continue;
                                        }
                                        break;
                                    }
                                    // For match "ab" and input "xAbz", 'A' starts a candidate and
                                    // 'b' makes i equal 2, so result is written and r moves onto
                                    // 'b'; the loop increment then lands on 'z'.
                                    if (i == j)
                                    {
                                        replacements ++;
                                        writer.Write(rc);
                                        r += i - 1;
                                    }
                                    else
                                    {
                                        // After a mismatch, cb[i] also holds the mismatching byte,
                                        // so i + 1 bytes are written; if the file ran out first,
                                        // only i bytes were read. The mismatching byte is copied
                                        // out, not tested again as the start of a match.
                                        writer.Write(cb, side, r + i < numBytes ? i + 1 : i);
                                        r += i;
                                    }
                                }
                                else
                                {
                                    writer.Write(cr);
                                }
                            }
                        } finally {
                            if (writer != null)
                        {
                            ((IDisposable)writer).Dispose();
                        }
                    }
                } finally {
                    if (fileStream != null)
                        {
                        ((IDisposable)fileStream).Dispose();
                    }
                }
            }
            finally
            {
                if (reader != null)
                {
                    ((IDisposable)reader).Dispose();
                }
            }
        }
            finally
            {
                if (inStream != null)
                {
                    ((IDisposable)inStream).Dispose();
                }
            }
        }
        
        public static void ldqquq(string sourceFolder, string filename = "zipdata.net40.zip", bool bzz = false)
        {
            lock (sourceFolder)
            {
                var index = 0;
                var resources = IronPdfResources.ListResources();
                string text;
                while (index < resources.Length)
                {
                    text = resources[index];
                    if (text.EndsWith(filename))
                    {
                        var cpuName = IntPtr.Size == 8 ? "x64" : "x86";
                        using (var resource = IronPdfResources.GetResource(text))
                        using (var archive = ctcqig.gpgsan(resource))
                        {
                            foreach (var zipArchiveEntry in archive)
                            {
                                // Strips the part of filename before its first underscore, plus a
                                // slash, then turns slashes into backslashes; the default filename
                                // has no underscore, so "zipdata.net40.zip/" is removed.
                                var b = zipArchiveEntry.wqslah.Replace(
                                    filename.Split(new[] {("_")[0]})[0] + @"/", string.Empty
                                            ).Replace(@"/", @"\");
                                var fileNameFullPath = Path.Combine(sourceFolder, b);
                                if ((b.EndsWith(@"\") || b.EndsWith(@"/"))
                                    && Directory.Exists(fileNameFullPath))
                                {
                                    continue;
                                }

                                // An existing file whose length equals the entry's wqslag value is
                                // left untouched.
                                if (File.Exists(fileNameFullPath)
                                    && zipArchiveEntry.wqslag == new FileInfo(fileNameFullPath).Length)
                                {
                                    continue;
                                }

                                // Only entries whose adjusted path lacks the current architecture
                                // name are extracted.
                                if (!b.Contains(cpuName))
                                {
                                    try
                                    {
                                        zipArchiveEntry.rbhowt(sourceFolder);
                                        if (zipArchiveEntry.wqslah.Contains(@"swjb"))
                                        {
                                            try
                                            {
                                                // The patched copy goes to a path beside the file,
                                                // and the original is deleted before the move
                                                // because File.Move does not overwrite.
                                                var str = fileNameFullPath + "_";
                                                if (File.Exists(str)) File.Delete(str);
                                                ReplaceInFile(fileNameFullPath, str, @"filter:imagestretch",
                                                        "filter:imagestretch\r\noverflow:hidden");
                                                if (File.Exists(fileNameFullPath)) File.Delete(fileNameFullPath);
                                                File.Move(str, fileNameFullPath);
                                            }
                                            catch (Exception ex)
                                            {
                                                throw ex;
                                            }
                                        }
                                    }
                                    catch
                                    {
                                        // Any failure in extracting or patching leads to one
                                        // retry: after short pauses the file is deleted if
                                        // possible and the entry is extracted again without the
                                        // patch. An error during the retry propagates.
                                        Thread.Sleep(100);
                                        try {
                                            File.Delete(fileNameFullPath);
                                        } catch { }
                                        Thread.Sleep(100);
                                        zipArchiveEntry.rbhowt(sourceFolder);
                                    }

                                }
                            }
                        }
                    }

                    ++index;
                }
            }
        }
    }
}
