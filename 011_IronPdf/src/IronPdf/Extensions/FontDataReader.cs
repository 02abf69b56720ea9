/*
 * Passes a Stream to its ubeowq base and adds no behaviour.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal class FontDataReader : ubeowq
    {
        public FontDataReader(Stream rem) : base(rem)
        {
            
        }
    }
}
