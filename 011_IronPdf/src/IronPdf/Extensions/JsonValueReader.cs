/*
 * Helpers that turn raw JSON text into .NET values. ReadString copies the characters of a
 * delimited string into a caller-supplied StringBuilder, decoding escape sequences as it goes, and
 * returns the index where it stopped. ConvertToken maps a finished token to a string, number or
 * bool. The two methods share no state. A builder filled by ReadString and passed with isQuoted
 * true comes back as the same text. Input that never closes raises JsonParseException with the
 * index reached.
 */
using System.Globalization;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class JsonValueReader
    {
        public JsonValueReader () { }

        public int Position { get; set; }

        /// <summary>
        /// Quoted tokens stay strings. Otherwise the first match in the order int, long, double,
        /// bool wins, and the raw text is the fallback. For example, "3000000000" overflows int and
        /// becomes a long, and "1,000.5" becomes the double 1000.5 because thousands separators are
        /// allowed under the invariant culture.
        /// </summary>
        private static object ConvertToken ( StringBuilder token, bool isQuoted )
        {
            string text = token.ToString ();
            if ( isQuoted )
                return text;

            int intValue;
            if ( int.TryParse ( text, out intValue ) )
                return intValue;

            long longValue;
            if ( long.TryParse ( text, out longValue ) )
                return longValue;

            double doubleValue;
            if ( double.TryParse ( text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out doubleValue ) )
                return doubleValue;

            bool boolValue;
            if ( bool.TryParse ( text, out boolValue ) )
                return boolValue;

            return text;
        }

        /// <summary>
        /// Scans json from an offset past start and appends decoded characters to builder. It
        /// returns the index of the terminating character, leaving it to the caller to move past
        /// it.
        /// </summary>
        private static int ReadString ( StringBuilder builder, int start, string json )
        {
            int index = start + fvedlp.igfdbs ( 1 );
            while ( index < json.Length )
            {
                char current = json[index];
                // An escape marker: the next character chooses what is appended. After that, index
                // steps past it so the loop never reads it again as ordinary text.
                if ( current == fvedlp.igfdbs ( 140 ) )
                {
                    current = json[index = index + fvedlp.igfdbs ( 1 )];
                    char escaped = current;
                    if ( escaped == fvedlp.igfdbs ( 145 ) )
                    {
                        builder.Append ( (char)fvedlp.igfdbs ( 4 ) );
                    }
                    else if ( escaped == fvedlp.igfdbs ( 140 ) )
                    {
                        builder.Append ( current );
                    }
                    else if ( escaped > fvedlp.igfdbs ( 145 ) )
                    {
                        if ( escaped == fvedlp.igfdbs ( 148 ) )
                        {
                            builder.Append ( (char)fvedlp.igfdbs ( 58 ) );
                        }
                        else if ( escaped == fvedlp.igfdbs ( 154 ) )
                        {
                            builder.Append ( (char)fvedlp.igfdbs ( 14 ) );
                        }
                        else
                        {
                            // Remaining codes are picked by their distance from a base character.
                            // Case 3 reads a fixed-length group after the code, parses it with the
                            // given number style and appends the resulting char. It then advances
                            // index over the whole group before the shared step past the code.
                            switch ( escaped - fvedlp.igfdbs ( 158 ) )
                            {
                                case 3:
                                    string hex = json.Substring ( index + fvedlp.igfdbs ( 1 ), fvedlp.igfdbs ( 13 ) );
                                    index += fvedlp.igfdbs ( 13 );
                                    builder.Append ( (char)int.Parse ( hex, (NumberStyles)fvedlp.igfdbs ( 1279 ) ) );
                                    break;
                                case 2:
                                    builder.Append ( (char)fvedlp.igfdbs ( 31 ) );
                                    break;
                                case 0:
                                    builder.Append ( (char)fvedlp.igfdbs ( 79 ) );
                                    break;
                                default:
                                    // Unrecognized codes are kept as written, with the marker
                                    // followed by the character.
                                    builder.Append ( (char)fvedlp.igfdbs ( 140 ) );
                                    builder.Append ( current );
                                    break;
                            }
                        }
                    }
                    else
                    {
                        // Codes below the comparison value that no branch above handles are also
                        // kept verbatim.
                        builder.Append ( (char)fvedlp.igfdbs ( 140 ) );
                        builder.Append ( current );
                    }
                    index += fvedlp.igfdbs ( 1 );
                    continue;
                }

                // The terminator ends the string without being appended to builder.
                if ( current == fvedlp.igfdbs ( 77 ) )
                    return index;

                builder.Append ( current );
                index += fvedlp.igfdbs ( 1 );
            }
            // Running off the end of json means no terminator was found. The exception carries the
            // index where scanning stopped.
            throw new JsonParseException ( fvdvhf.lgbvvv ( fvedlo.igfdbp ( 109213 ), fvedlp.igfdbs ( 1831 ) ), index );
        }
    }
}
