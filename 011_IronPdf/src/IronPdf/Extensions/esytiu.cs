/*
 * Gathers esytit line elements and writes them one after another with no separator.
 */
using IronPdf.Extensions;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class esytiu : esytii
    {
        private readonly ArrayList lines;

        public esytiu()
        {
            lines = new ArrayList();
        }

        public esytiu(ArrayList items)
        {
            lines = new ArrayList();
            // Items that are not esytit are silently dropped, and only the indices the stride
            // visits are checked.
            for (int i = esyylg.vnctql(0); i < items.Count; i += esyylg.vnctql(2))
            {
                if (items[i] is esytit)
                {
                    lines.Add(items[i]);
                }
            }
        }

        public void galegq(esytit line)
        {
            lines.Add(line);
        }

        public override void ykajhq(Stream output)
        {
            foreach (esytit line in lines)
            {
                line.ykajhq(output);
            }
        }
    }
}
