/*
 * Maps a character through a converter chosen by its position, or returns it unchanged when no
 * converters are given.
 */
namespace IronPdf.Extensions
{
    internal sealed class MappedCharacterEncoding : TextEncoding
    {
        protected char GetCharacter(int index, char[] text, CharacterConverter[] parsers)
        {
            if (parsers == null)
                return text[index];
            // Positions past the end of the converter array share one converter chosen by clamping
            // the index.
            return (char)parsers[System.Math.Min(index, parsers.Length - ConstantProvider.GetInt(1))].Convert(text[index]);
        }

        public static readonly TextEncoding Instance = new MappedCharacterEncoding();
    }
}
