/*
 * Implements ggahxv on the local disk: urwejr opens an existing file for reading, and Create
 * creates or overwrites a file.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class PhysicalFileSystem : ggahxv
    {
        public Stream urwejr(string path)
        {
            return File.OpenRead(path);
        }

        public Stream Create(string path)
        {
            return File.Create(path);
        }
    }
}
