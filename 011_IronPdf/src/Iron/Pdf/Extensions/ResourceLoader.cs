/*
 * Supplies hyphenation data embedded in the assembly for one of the Languages values. The
 * constructor picks a pattern file and an exception file by language and reads both at once. As a
 * result, the Load methods only return the stored text, and a missing resource fails at
 * construction.
 */
namespace Iron.Pdf.Extensions;

using System;
using System.IO;
using System.Linq;
using System.Reflection;

internal class ResourceLoader : IHyphenationLoader
{
    // Contents of the resource files (embedded in assembly)
    private readonly string _patterns;
    private readonly string _exceptions;

    public ResourceLoader(Languages language)
    {
        string patternsResourceName;
        string exceptionsResourceName;
        switch (language)
        {
            case Languages.AMERICAN:
                patternsResourceName = "hyph-en-us-base.tex";
                exceptionsResourceName = "hyph-en-us.hyp.txt";
                break;
            case Languages.BRITISH:
                patternsResourceName = "hyph-en-gb-base.tex";
                exceptionsResourceName = "hyph-en-gb.hyp.txt";
                break;
            case Languages.LATIN:
                patternsResourceName = "hyph-la-base.tex";
                exceptionsResourceName = "hyph-la.hyp.txt";
                break;
            // Any value outside the three listed, such as a cast integer, throws here before any
            // resource is read.
            default:
                throw new ArgumentOutOfRangeException(nameof(language), "The requested language isn't yet supported");
        }

        var assembly = typeof(ResourceLoader).Assembly;
        _patterns = LoadEmbeddedResource(assembly, patternsResourceName);
        _exceptions = LoadEmbeddedResource(assembly, exceptionsResourceName);
    }

    private static string LoadEmbeddedResource(Assembly assembly, string fileName)
    {
        // Find the resource by filename
        var resourceName = assembly.GetManifestResourceNames()
            .FirstOrDefault(n => n.EndsWith(fileName, StringComparison.OrdinalIgnoreCase));

        if (resourceName == null)
            throw new FileNotFoundException($"Embedded resource not found: {fileName}");

        using var stream = assembly.GetManifestResourceStream(resourceName);
        // A StreamReader with default settings reads UTF-8 unless a byte order mark indicates
        // another encoding.
        using var reader = new StreamReader(stream);
        return reader.ReadToEnd();
    }

    public string LoadExceptions()
    {
        return _exceptions;
    }

    /// <summary>
    /// Returns the embedded hyphenation patterns loaded from assembly resources.
    /// </summary>
    public string LoadHyphenationPatterns()
    {
        return _patterns;
    }
}
