/*
 * Maps the character at a position through a mapper picked for that position, or returns it
 * unchanged when mappers is null.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    internal class lmbtih : lmbtca
    {
        protected override char xoaenf(int index, char[] chars, lmbtjs[] mappers)
        {
            if (mappers == null)
                return chars[index];
            // Math.Min caps the index, so positions past the cap share one mapper.
            return (char)mappers[Math.Min(index, mappers.Length - lmbyhb.ykscjw(1))].avnk((int)chars[index]);
        }

        /// <summary>
        /// Hides the base field with a shared instance of this class.
        /// </summary>
        public new static readonly lmbtca bgulsz = new lmbtih();
    }
}
