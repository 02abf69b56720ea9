/*
 * The constructor only sends one lookup-derived value to the esyqhu target through xxkflq.
 */
using System.Diagnostics.CodeAnalysis;

namespace IronPdf.Extensions
{
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    internal sealed class esyqjj : esyqjb
    {
        public esyqjj(esyqhu target) 
        {
            target.xxkflq((esyqhw)esyylg.vnctql(93));

        }
    }
}
