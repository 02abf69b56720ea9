/*
 * Holds four shared NameValue constants. Each is built once, during static initialization, from
 * TextCodec.Join applied to a string lookup and a number lookup.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// Abstract with only static readonly fields, so it serves as a holder of values and is not
    /// instantiated.
    /// </summary>
    internal abstract class ExtensionKeys
    {
        public static readonly NameValue Key1 = new NameValue(TextCodec.Join(EncodedStrings.Get("", 62354), EncodedNumbers.Get(2113)));
        public static readonly NameValue Key2 = new NameValue(TextCodec.Join(EncodedStrings.Get("", 63412), EncodedNumbers.Get(2152)));
        public static readonly NameValue Key3 = new NameValue(TextCodec.Join(EncodedStrings.Get("", 60323), EncodedNumbers.Get(2153)));
        public static readonly NameValue Key4 = new NameValue(TextCodec.Join(EncodedStrings.Get("", 60008), EncodedNumbers.Get(738)));
    }
}
