/*
 * Pulls images and text out of PDF pages and walks a page's font resources. Text extraction
 * recurses through content objects. Operators named Tj or TJ have their operands joined into one
 * string, sequences yield each child's strings in order, and string objects yield their value.
 * ExtractText joins every piece, trims the result and shortens long runs of one repeated
 * character. ExtractTextFragments matches ExtractStrings at its top level, but its recursive calls
 * go through ExtractStrings.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Content.Objects;

namespace IronPdf.Extensions
{
internal static class PdfContentExtensions
{
internal static IEnumerable<Image> ExtractImages(this wxfaaz page)
{
    foreach (byte[] imageBytes in wxevgs.jbycoa(page, null))
    {
        // The stream is left open because GDI+ needs it for as long as the Image lives.
        yield return Image.FromStream(new MemoryStream(imageBytes));
    }
}

public static void Initialize()
{
}

public static IEnumerable<Image> GetImages(this wxfaaz page)
{
    foreach (Image image in wxevgs.jbycnz(page, null))
    {
        yield return image;
    }
}

public static IEnumerable<Image> GetPageImages(this PdfPage page)
{
// This relies on an explicit conversion from PdfPage to wxfaaz.
return GetImages((wxfaaz)page);
}

public static string ExtractText(this wxfaaz page)
{
// The steps run in order: join, trim, collapse, then trim again. The regex matches a character
// followed by four or more copies of itself, so "xxxxx" becomes "xx", while "xxxx" stays as it is.
return Regex.Replace(string.Join(string.Empty, ExtractStrings(wxfadl.rxllxd(page)).ToList<string>()).Trim(), "(.)\\1{4,}", "$1$1").Trim();
}

public static IEnumerable<string> ExtractStrings(this wxfadq content)
{
    if (content is wxfaea)
    {
        var textOperator = content as wxfaea;
        var text = string.Empty;
        // Only Tj and TJ add text. Any other operator leaves text empty and yields nothing.
        if (textOperator.kxbtbj.quhaeq == OpCodeName.Tj.ToString() || textOperator.kxbtbj.quhaeq == OpCodeName.TJ.ToString())
        {
            using (IEnumerator<wxfadq> operands = textOperator.kxbtbk.hlvsrl())
            {
                while (operands.MoveNext())
                {
                    foreach (string part in ExtractStrings(operands.Current))
                    {
                        text = string.Concat(text, part);
                    }
                }
            }
        }
        // A fragment is dropped whole if it is empty or holds U+0002 or U+0003.
        if (text.Length > 0 && !text.Contains('\u0002') && !text.Contains('\u0003'))
        {
            yield return text;
        }
    }
    else if (content is wxfads)
    {
        var sequence = content as wxfads;
        // Each child's strings are yielded one by one and never joined, unlike the operator case
        // above.
        using (IEnumerator<wxfadq> items = sequence.hlvsrl())
        {
            while (items.MoveNext())
            {
                foreach (string part in ExtractStrings(items.Current))
                {
                    yield return part;
                }
            }
        }
    }
    else if (content is wxfadx)
    {
        var stringObject = content as wxfadx;
        // Content of any other type falls through every branch and yields nothing.
        yield return stringObject.qngpuw;
    }
}

public static IEnumerable<string> ExtractTextFragments(wxfadq content)
{
    if (content is wxfaea)
    {
        var textOperator = content as wxfaea;
        var text = string.Empty;
        if (textOperator.kxbtbj.quhaeq == OpCodeName.Tj.ToString() || textOperator.kxbtbj.quhaeq == OpCodeName.TJ.ToString())
        {
            using (IEnumerator<wxfadq> operands = textOperator.kxbtbk.hlvsrl())
            {
                while (operands.MoveNext())
                {
                    foreach (string part in ExtractStrings(operands.Current))
                    {
                        text = string.Concat(text, part);
                    }
                }
            }
        }
        if (text.Length > 0 && !text.Contains('\u0002') && !text.Contains('\u0003'))
        {
            yield return text;
        }
    }
    else if (content is wxfads)
    {
        var sequence = content as wxfads;
        using (IEnumerator<wxfadq> items = sequence.hlvsrl())
        {
            while (items.MoveNext())
            {
                foreach (string part in ExtractStrings(items.Current))
                {
                    yield return part;
                }
            }
        }
    }
    else if (content is wxfadx)
    {
        var stringObject = content as wxfadx;
        yield return stringObject.qngpuw;
    }
}

public static void InspectFonts(wxfaaz page)
{
    // The method returns early if the page has no /Resources or no /Font dictionary.
    wxfaad resources = page.uvdlns.syonkm("/Resources");
    if (resources == null)
    {
        return;
    }
    wxfaad fonts = resources.uvdlns.syonkm("/Font");
    if (fonts == null)
    {
        return;
    }
    foreach (wxfaak entry in fonts.uvdlns.Values)
    {
        // Entries that are not references, or whose target is not a dictionary, are skipped.
        var reference = entry as wxfafs;
        if (reference != null)
        {
            var font = reference.lhjahi as wxfaad;
            if (font != null)
            {
                font.uvdlns.syonky("/Subtype");
            }
        }
    }
}
}
}
