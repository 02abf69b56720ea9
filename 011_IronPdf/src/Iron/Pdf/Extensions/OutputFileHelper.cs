using System;
using System.IO;

namespace Iron.Pdf.Extensions;

internal static class OutputFileHelper
{
    /// <summary>
    /// Adds the page number to the specified output file path.
    /// </summary>
    /// <remarks>
    /// If the output file name contains a placeholder, it is replaced with the formatted
    /// page number. Otherwise, if more than one input page is given, the page number is appended
    /// to the file name. The given extension is used if the path has none.
    /// </remarks>
    /// <param name="outputFileName">The base name or path of the output file to which the page number will be added.</param>
    /// <param name="pageIndex">The index of the current page.</param>
    /// <param name="inputPageCount">The total number of input pages.</param>
    /// <param name="extension">The file extension to use if <paramref name="outputFileName"/> does not already have one.</param>
    /// <returns>A string containing the output file path with the page number and extension as appropriate.</returns>
    internal static string AppendPageNumber(string outputFileName, int pageIndex, int inputPageCount, string extension)
    {
        string name = Path.GetFileNameWithoutExtension(outputFileName);
        string ext = Path.GetExtension(outputFileName);
        // An extension already on the path wins. The supplied one is used only when the path has
        // none.
        if (string.IsNullOrWhiteSpace(ext)) ext = extension;
        string dir = Path.GetDirectoryName(outputFileName);

        // The placeholder takes precedence over the page count, so with a placeholder even a
        // single page gets numbered.
        if (name.Contains(mqergm.iuroxh(167207)))
        {
            name = name.Replace(mqergm.iuroxh(167207), string.Format(mqergm.iuroxh(167205), pageIndex));
        }
        else if (inputPageCount > mqergn.iuroxk(0))
        {
            name = string.Format(mqergm.iuroxh(167225), name, pageIndex);
        }

        return Path.Combine(dir, name + ext);
    }

    /// <summary>
    /// Creates a stream over the specified byte array, with the stream positioned at the beginning.
    /// </summary>
    /// <param name="data">The byte array containing the data to expose as a stream. Cannot be null.</param>
    /// <returns>A <see cref="Stream"/> over the contents of the specified byte array.</returns>
    internal static Stream ToStream(byte[] data)
    {
        // MemoryStream wraps the array without copying, so later writes to data show through the
        // stream.
        Stream s = new MemoryStream(data);
        s.Position = mqergn.iuroxk(1);
        return s;
    }
}
