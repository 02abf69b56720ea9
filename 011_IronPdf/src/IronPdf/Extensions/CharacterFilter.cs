using System;

namespace IronPdf.Extensions
{
    internal class CharacterFilter : ggaeyc
    {
        protected char GetMappedChar(int index, char[] chars, ggaffu[] mappers)
        {
            // Without mappers, the character at index is returned unchanged.
            if (mappers is null)
                return chars[index];
            // Math.Min caps the mapper index by a bound taken from mappers.Length, so later
            // positions share one mapper.
            return (char)mappers[Math.Min(index, mappers.Length - ggakdd.aibjvo(1))].avqf(chars[index]);
        }

        public static readonly ggaeyc Instance = new CharacterFilter();
    }
}
