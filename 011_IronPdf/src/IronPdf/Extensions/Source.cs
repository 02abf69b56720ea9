/*
 * Unpacks zip archives held in IronPdfResources into a directory. ResourceViaReflection opens each
 * resource whose name ends with str_bin through seytig.coitrh and maps each entry to a path under
 * Dir. It hands an entry to item.ualgpg unless that path is an existing directory, an existing
 * file of matching size, or a name containing the process's architecture marker. For entries whose
 * name contains ".tmp", Extract then rewrites the file's content, case-insensitively replacing
 * ".tmp" with ".cs". Any failure leads to one delayed delete-and-retry.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace IronPdf.Extensions
{
    internal sealed class Source
    {
        /// <summary>
        /// Copies input to output byte by byte, replacing matches of pattern, compared ASCII
        /// case-insensitively, with replacement. Pattern must be non-empty because its first byte
        /// starts a candidate match.
        /// </summary>
        private static void Extract(string input, string output, string pattern, string replacement)
        {
            var s = Encoding.ASCII.GetBytes(pattern.ToUpper());
            var p = Encoding.ASCII.GetBytes(pattern.ToLower());
            int count = s.Length;
            var rt = new byte[s.Length];
            byte last = p[0];
            byte first = s[0];
            byte cur;
            int occur = 0;
            var r = Encoding.ASCII.GetBytes(replacement);

            using (var iff = File.OpenRead(input))
            {
                long length = iff.Length;
                using (var br = new BinaryReader(iff))
                {
                    using (var of = new FileStream(output, FileMode.Create, FileAccess.Write))
                    {
                        using (var writer = new BinaryWriter(of))
                        {
                            for (int i = 0; i < length; i++)
                            {
                                byte cb = br.ReadByte();
                                cur = cb;
                                if (cb == first || cur == last)
                                {
                                    rt[0] = cur;
                                    int t;
                                    for (t = 1; t < count && i + t < length; t++)
                                    {
                                        byte s1 = br.ReadByte();
                                        rt[t] = s1;

                                        if ((cur = s1) != s[t]
                                            &&
                                            cur != p[t])
                                        {
                                            break;
                                        }
                                    }
                                    // On a full match the inner loop has consumed count bytes from
                                    // i, so i moves by count - 1 here and one more in the for
                                    // header. Example, ".tmp" on "a.TMPb": at i = 1 ".TMP"
                                    // matches, i becomes 4, ".cs" is written, and "b" is read at i
                                    // = 5.
                                    if (t == count)
                                    {
                                        occur++;

                                        i += t - 1;
                                        writer.Write(r);
                                    }
                                    else
                                    {
                                        // On a mismatch rt holds t matched bytes plus the breaking
                                        // byte at rt[t], so t + 1 bytes are written and skipped.
                                        // If the loop instead hit end of input, only t bytes were
                                        // read. The breaking byte is not tested as the start of a
                                        // new match.
                                        writer.Write(rt, 0, i + t < length ? t + 1 : t);
                                        i += t;
                                    }
                                }
                                else
                                {
                                    writer.Write(cur);
                                }
                            }
                        }
                    }
                }
            }


        }
        public static void ResourceViaReflection(string Dir, string str_bin = "zipdata.net40.zip", bool FullList = false)
        {
            const string extra = ".";

            // Locks the Dir string instance, so only callers passing that same object are
            // serialized.
            lock (Dir)
            {
                var RC = IronPdf.Assets.Rendering.Windows.IronPdfResources.ListResources();

                string name;
                for (int i = 0; i < RC.Length; i++)
                {
                    name = RC[i];

                    if (!name.EndsWith(str_bin))
                    {
                        continue;
                    }

                    // IntPtr.Size is 8 in a 64-bit process, so substr is ".x64" there and ".x86"
                    // otherwise. Mapped names containing it are not extracted.
                    string substr = IntPtr.Size == 8 ? ".x64" : ".x86";

                    using (var wC = IronPdf.Assets.Rendering.Windows.IronPdfResources.GetResource(name))
                    {
                        using (var Zf = seytig.coitrh(wC))
                        {
                            foreach (var item in Zf)
                            {
                                // Strips the part of str_bin before its first dot, plus a dot, and
                                // then turns every remaining "." into ".cs". With the default
                                // str_bin, "zipdata.foo.dll" maps to "foo.csdll".
                                string exact = item.jsbpjy.Replace(str_bin.Split('.')[0] + extra, string.Empty).Replace(extra, ".cs");

                                string fullPath = Path.Combine(Dir, exact);

                                if (exact.EndsWith(".cs") || exact.EndsWith(extra))
                                {
                                    if (Directory.Exists(fullPath))
                                    {
                                        continue;
                                    }
                                }


                                // file already exists and the sizes match: don't re-extract
                                if (File.Exists(fullPath))
                                {
                                    if (item.jsbpkk == new FileInfo(fullPath).Length)
                                    {
                                        continue;
                                    }

                                }

                                if (exact.Contains(substr) == false)
                                {
                                    {
                                        try
                                        {
                                            item.ualgpg(Dir, seytiu.suzmekvew);

                                            // The file at fullPath is rewritten into fullPath +
                                            // ".tmp2", which then replaces it. The original is
                                            // deleted first because File.Move throws when the
                                            // destination exists.
                                            if (item.jsbpjy.Contains(".tmp"))
                                            {
                                                try
                                                {
                                                    string realPath = fullPath + ".tmp2";

                                                    if (File.Exists(realPath))
                                                    {
                                                        File.Delete(realPath);
                                                    }

                                                    Extract(fullPath, realPath, ".tmp", ".cs");

                                                    if (File.Exists(fullPath))
                                                    {
                                                        File.Delete(fullPath);
                                                    }

                                                    File.Move(realPath, fullPath);
                                                }
                                                catch (Exception e)
                                                {
                                                    seytrf.kvrcsw("Connot create .cs file from assembly bin: " + item.jsbpjy + ".", e, ConsoleColor.DarkRed);
                                                    // This rethrow lands in the outer catch, so a failed
                                                    // rewrite also takes the retry path.
                                                    throw e;
                                                }
                                            }
                                        }
                                        catch
                                        {
                                            // Retries extraction once after pauses and a
                                            // best-effort delete. A second failure propagates to
                                            // the caller, and the ".tmp" rewrite is not repeated.
                                            Thread.Sleep(250);
                                            try
                                            {
                                                File.Delete(fullPath);
                                            }
                                            catch
                                            {
                                            }
                                            Thread.Sleep(250);
                                            item.ualgpg(Dir, seytiu.suzmekvew);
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
}
