/*
 * Writes data to disk in two independent ways: ExtractResource copies a named manifest resource
 * stream, taken from what Installation.kpmgri() returns, into a file, and CopyReplacing streams
 * one file into another byte by byte. CopyReplacing swaps every case-insensitive ASCII match of a
 * search string for replacement bytes. The two methods share no state.
 */
using System;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    sealed class FileResources
    {
        static void ExtractResource(string resourceName, string targetPath)
        {
            Stream resource = Installation.kpmgri().GetManifestResourceStream(resourceName);
            try
            {
                string directory = Path.GetDirectoryName(targetPath);
                // The target folder is created first, because FileStream cannot create a file in a
                // directory that does not exist; FileMode.Create then overwrites any existing
                // file.
                if (!Directory.Exists(directory))
                {
                    Directory.CreateDirectory(directory);
                }
                FileStream file = new FileStream(targetPath, FileMode.Create, FileAccess.Write);
                try
                {
                    resource.CopyTo(file);
                }
                finally
                {
                    if (file != null) ((IDisposable)file).Dispose();
                }
            }
            finally
            {
                // The nested finally blocks close both streams even when CopyTo throws.
                if (resource != null) ((IDisposable)resource).Dispose();
            }
        }

        static void CopyReplacing(string sourcePath, string targetPath, string search, string replacement)
        {
            // A byte matches position i when it equals upper[i] or lower[i], so matching ignores
            // case. search must be non-empty, since upper[0] is read, and its lower-case form must
            // be at least as long as its upper-case form.
            byte[] upper = Encoding.ASCII.GetBytes(search.ToUpper());
            byte[] lower = Encoding.ASCII.GetBytes(search.ToLower());
            byte[] buffer = new byte[upper.Length];
            int length = upper.Length;
            byte firstUpper = upper[0];
            byte firstLower = lower[0];
            byte[] replacementBytes = Encoding.ASCII.GetBytes(replacement);

            using (FileStream input = File.OpenRead(sourcePath))
            {
                long size = input.Length;
                using (BinaryReader reader = new BinaryReader(input))
                {
                    using (FileStream output = File.Create(targetPath))
                    {
                        using (BinaryWriter writer = new BinaryWriter(output))
                        {
                            // Each pass handles one byte, but a match attempt reads ahead and then
                            // moves position past every extra byte it consumed, so position stays
                            // in step with the reader.
                            for (int position = 0; position < size; position += 1)
                            {
                                byte current = reader.ReadByte();
                                if (current == firstUpper || current == firstLower)
                                {
                                    buffer[0] = current;
                                    int matched = 1;
                                    // The look-ahead ends on a mismatch, after the mismatching
                                    // byte is already stored in buffer, or when the file ends.
                                    while (matched < length && position + matched < size)
                                    {
                                        current = reader.ReadByte();
                                        buffer[matched] = current;
                                        if (current != upper[matched] && current != lower[matched])
                                        {
                                            break;
                                        }
                                        matched += 1;
                                    }
                                    if (matched == length)
                                    {
                                        writer.Write(replacementBytes);
                                        // For search ab and input xAbY, A at position 1 starts a
                                        // match and b completes it. The replacement is written,
                                        // and position becomes 2, so the loop increment resumes at
                                        // Y.
                                        position += matched - 1;
                                    }
                                    else
                                    {
                                        // After a break the mismatching byte has also been read,
                                        // so matched + 1 bytes are written; if the file ended
                                        // first, only matched bytes exist. For search abc and
                                        // input abx, the break leaves matched at 2 and writes a, b
                                        // and x.
                                        writer.Write(buffer, 0, position + matched < size ? matched + 1 : matched);
                                        position += matched;
                                    }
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
    }
}
