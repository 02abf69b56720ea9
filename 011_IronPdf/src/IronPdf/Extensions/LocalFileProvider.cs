using System.IO;

#pragma warning disable

namespace IronPdf.Extensions;

/// <summary>
///     Provides <see cref="T:Stream" /> objects for files on the local file system.
/// </summary>
internal sealed class LocalFileProvider : ofovbx
{
    /// <summary>
    ///     Opens an existing file for reading.
    /// </summary>
    public Stream xqxcxo(string aprj)
    {
        // Throws if the file does not exist; the caller owns the returned stream and must dispose
        // it.
        return File.OpenRead(aprj);
    }

    /// <summary>
    ///     Creates or overwrites a file.
    /// </summary>
    public Stream Create(string path)
    {
        // An existing file at the path is truncated to zero length.
        return File.Create(path);
    }
}
