/*
 * Declares outline and entity classes that add nothing beyond their inheritance, plus a check for
 * whether a string holds any UTF-16 code unit above U+00FF.
 */
using System.Text;

namespace IronPdf.Extensions
{
    internal class OutlineItemB : OutlineItem
    {
        public OutlineItemB()
        {
        }
    }

    internal class OutlineItemC : OutlineItem
    {
        public OutlineItemC()
        {
        }
    }

    internal class OutlineItem_KidC : BrilaLioTreeEntity, BrilaLioDictionaryEntity
    {
        public OutlineItem_KidC()
        {
        }
    }

    internal class OutlineItem_KidB : BrilaLioTreeEntity, BrilaLioDictionaryEntity
    {
        public OutlineItem_KidB()
        {
        }
    }

    internal class BrilaLioTreeEntity : PdfEntity, BrilaLioEntity
    {
        public BrilaLioTreeEntity()
        {
        }
    }

    internal static class StringExtensions
    {
        internal static bool HasNoneASCII(string bytes)
        {
            byte[] buffer = System.Text.Encoding.BigEndianUnicode.GetBytes(bytes);
            // Stepping by 2 reads only the high byte of each big-endian code unit: 'é' (U+00E9)
            // encodes as 00 E9 and passes, while U+0100 encodes as 01 00 and returns true.
            for (int i = 0; i < buffer.Length; i += 2)
            {
                if (buffer[i] > 0)
                    return true;
            }

            // An empty string also reaches here and gives false.
            return false;
        }
    }
}
