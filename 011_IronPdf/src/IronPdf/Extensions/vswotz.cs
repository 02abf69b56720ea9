/*
 * Returns a character from an array, passing it through a mapper chosen by index when mappers are
 * given; one shared instance is exposed statically.
 */
using System;
using System.Linq;
namespace IronPdf.Extensions
{
    sealed class vswotz : vswons
    {
        protected char ResolveChar(int index, char[] chars, vswovk[] mappers)
        {
            // Null mappers return the raw character; otherwise Math.Min caps the mapper index
            // using the array length.
            return ((mappers == null ? 0 : 1) == 0) ? chars[index] : ((char)mappers[Math.Min(index, mappers.Length - vswqqf.ymnhmm(1))].jahyyk(chars[index]));
        }

        public vswotz()
        {
        }

        public static readonly vswons oxbldq = new vswotz();
    }
}
