/*
 * Opens existing files for reading and creates or overwrites files, each by path on the file
 * system.
 */
using System.IO;

namespace IronPdf.Extensions
{
    sealed class MemoryStreamDataProvider : IStreamingDataProvider
    {
        public Stream Open(string path) => File.OpenRead(path);

        public Stream Create(string path) => File.Create(path);
    }
}
