/*
 * Opens existing files for reading or creates files through System.IO.File, returning each as a
 * plain Stream.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using kckvw;using ivlqjh;
namespace IronPdf.Extensions
{
    internal sealed class FileStreamProvider : lmbwbt
    {
        public System.IO.Stream qlrjxi(string path) => System.IO.File.OpenRead(path);
        public System.IO.Stream Create(string path) => System.IO.File.Create(path);
    }
}
