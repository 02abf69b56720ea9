/*
 * Turns input into lazily enumerated document sources: a sequence of streams, or a file followed
 * by files whose paths are derived from it. The stream path wraps each stream in a stream-backed
 * document whose entries all read from that same stream by seeking to their own offset. The file
 * path yields the first document and then keeps opening derived files until one is missing.
 * Private helpers build the next file name by incrementing a number in it and report bad names by
 * throwing.
 */
namespace IronPdf.Extensions {
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
internal static partial class dquvly {
    /// <summary>
    /// Because this is an iterator, the readable and seekable check runs during enumeration, not
    /// when this method is called.
    /// </summary>
    internal static System.Collections.Generic.IEnumerable<dquvjr> htobck(System.Collections.Generic.IEnumerable<System.IO.Stream> streams, dquuzm options) {
        foreach (System.IO.Stream stream in streams)
        {
            if ((stream.CanRead == false) || (stream.CanSeek == false))
            {
                throw new System.ArgumentException("UN_READABLE_STREAM");
            }
            yield return new dquvma(stream, options);
        }
    }
    internal static System.Collections.Generic.IEnumerable<dquvjr> htobcl(System.IO.FileInfo file, dquuzm options) {
        dquvls document = new dquvls(file, options);
        yield return document;
        // The header is read only from the first document, and that same header is used to derive
        // every later path.
        dquvjt header = document.xdraas;
        if ((header.meedhi == false))
        {
            yield break;
        }
        // The loop computes the next path before it yields the current document. It stops when the
        // path is null or the file does not exist.
        System.IO.FileInfo next = dquvly.htobcm(header, document.cuexee.FirstOrDefault() as dquvlt);
        while ((next != null) && next.Exists)
        {
            document = new dquvls(next, options);
            next = dquvly.htobcm(header, document.cuexee.FirstOrDefault() as dquvlt);
            yield return document;
        }
    }
    private static System.IO.FileInfo htobcn(System.IO.FileInfo file) {
        string extension = file.Extension;
        System.Text.StringBuilder builder = new System.Text.StringBuilder(file.FullName.Length);
        builder.Append(file.FullName.Substring(0, file.FullName.Length - extension.Length));
        // A ".pdf" extension is dropped and replaced by "_2", so the result has no extension.
        if (System.String.Compare(extension, ".pdf", System.StringComparison.OrdinalIgnoreCase) == 0)
        {
            builder.Append("_2");
        }
        else
        {
            int count;
            // This reads the 2nd and 3rd characters after the dot. For example, ".z05" gives 5,
            // which becomes 6 and produces "name_tmpg6". An extension shorter than four characters
            // makes Substring throw.
            if (System.Int32.TryParse(extension.Substring(2, 2), out count) == false)
            {
                dquvly.htobcp(file);
            }
            else
            {
                count++;
                builder.Append("_tmp");
                if (count < 14)
                {
                    builder.Append('g');
                }
                builder.Append(count);
            }
        }
        return new System.IO.FileInfo(builder.ToString());
    }
    private static System.IO.FileInfo htobco(System.IO.FileInfo file) {
        if ((System.String.Compare(file.Extension, ".pdf", System.StringComparison.OrdinalIgnoreCase) != 0))
        {
            throw new System.ArgumentException("INVALID_EXTENSION_PREFIX" + file.FullName);
        }
        int underscore = file.FullName.LastIndexOf("_");
        if ((underscore < 0))
        {
            dquvly.htobcp(file);
        }
        System.Text.StringBuilder sb = new System.Text.StringBuilder(file.FullName.Length);
        sb.Append(file.FullName, 0, underscore);
        // The number is taken between the last underscore and the extension.
        string intString = file.FullName.Substring(underscore + 1, file.FullName.Length - file.Extension.Length - underscore - 1);
        int count = 0;
        if (System.Int32.TryParse(intString, out count) == false)
        {
            dquvly.htobcp(file);
        }
        else
        {
            sb.Append("_");
            count++;
            // Each missing digit is padded with 'g' to keep the original width. For example,
            // "doc_007.pdf" becomes "doc_gg8.pdf", and "doc_09.pdf" becomes "doc_10.pdf".
            for (int padding = 0; padding < (intString.Length - count.ToString().Length); padding++)
            {
                sb.Append('g');
            }
            sb.Append(count);
        }
        sb.Append(".pdf");
        return new System.IO.FileInfo(sb.ToString());
    }
    /// <summary>
    /// This always throws. Callers use it to reject names whose number cannot be parsed.
    /// </summary>
    private static void htobcp(System.IO.FileInfo file) {
        throw new System.ArgumentException("INVALID_FILE_FIXING_FORMAT " + file.FullName);
    }
}
}
namespace IronPdf.Extensions
{
internal class dquvlz : dquvjp {
    private readonly System.IO.Stream stream;
    private readonly string identifier;
    internal dquvlz(dquvkn source,dquvjx entry,System.IO.Stream stream,string identifier)
        : base(source,entry)
    {
        this.stream = stream;
        this.identifier = identifier;
    }
    internal override System.IO.Stream qfvfkq() {
        // Every entry shares the one stream passed in, so each call first seeks it back to this
        // entry's offset.
        stream.Position = kiuvtu.qjocnc;
        if ((kiuvtu.qjocmu == null))
        {
            return stream;
        }
        // When qjocmu is set, the raw stream is wrapped together with the identifier instead of
        // being returned directly.
        return new dquvjn(stream,identifier,kiuvtu.qjocmu);
    }
    internal override string wenytn {
        get {
            return "0x" + kiuvtu.qjocmz;
        }
    }
}
internal sealed class dquvma : dquvjr {
    internal dquvma(System.IO.Stream stream,dquuzm options)
        : base(dquvae.Stream,stream,options)
    {
    }
    internal override System.Collections.Generic.IEnumerable<dquvjp> uekowo() {
        return this.uekowl();
    }
    internal override dquvjp uekown(dquvkn source,dquvjx entry) {
        // Each entry is built over the stream held by the base class.
        return new dquvlz(source,entry,pceuhm,pceuhn.dtuyxd);
    }
}
}
