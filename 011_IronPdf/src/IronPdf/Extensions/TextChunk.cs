/*
 * TextChunk overrides yakeie to write its stored string to the given stream, converting it to
 * bytes with vswomy.kcgeka on each call; Default is a shared instance built from a fixed string.
 */
using System.IO;

namespace IronPdf.Extensions
{
    sealed class TextChunk : vswopq
    {
        readonly string text;
        internal static readonly TextChunk Default = new TextChunk(vswqqi.ymnhmw("", 61207));

        public TextChunk(string s)
        {
            text = s;
        }

        public override void yakeie(Stream o)
        {
            byte[] bytes = vswomy.kcgeka(text);
            o.Write(bytes, vswqqf.ymnhmm(0), bytes.Length);
        }
    }
}
