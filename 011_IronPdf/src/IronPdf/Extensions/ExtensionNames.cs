/*
 * Supplies NameValue constants for extensions: one Root value, thirty-one numbered entries and two
 * aliases of BaseNames values. Each entry is formed by adding Root to the TextCodec.Join of a
 * string lookup and a number lookup, then passing the result to a new NameValue. All fields are
 * assigned once, in declaration order, when the type is first initialized. Callers only read the
 * fields and never change them.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// Abstract and made only of static readonly fields, so it acts as a namespace-like holder that
    /// is never instantiated.
    /// </summary>
    internal abstract class ExtensionNames
    {
        /// <summary>
        /// Root must stay declared above the entries. Static field initializers run in textual
        /// order, so an entry placed before it would read Root before it is assigned and get its
        /// default value.
        /// </summary>
        public static readonly NameValue Root = new NameValue(TextCodec.Join(EncodedStrings.Get("", 59485), EncodedNumbers.Get(2002)));
        /// <summary>
        /// Each entry pairs its own string lookup key with its own number lookup key. Changing
        /// either argument changes only the part added after Root, and the prefix stays shared with
        /// every other entry.
        /// </summary>
        public static readonly NameValue Entry01 = new NameValue(Root + TextCodec.Join(EncodedStrings.Get("", 57548), EncodedNumbers.Get(2127)));
        public static readonly NameValue Entry02 = new NameValue(Root + TextCodec.Join(EncodedStrings.Get("", 59068), EncodedNumbers.Get(2128)));
        public static readonly NameValue Entry03 = new NameValue(Root + TextCodec.Join(EncodedStrings.Get("", 57471), EncodedNumbers.Get(2129)));
        public static readonly NameValue Entry04 = new NameValue(Root + TextCodec.Join(EncodedStrings.Get("", 58917), EncodedNumbers.Get(1438)));

        /// <summary>
        /// The same pattern continues through Entry31, so a new entry only needs a new pair of
        /// lookup keys. It must be placed anywhere after Root.
        /// </summary>
        public static readonly NameValue Entry05 = new NameValue(Root + TextCodec.Join(EncodedStrings.Get("", 63513), EncodedNumbers.Get(2130)));
        public static readonly NameValue Entry06 = new NameValue(Root + TextCodec.Join(EncodedStrings.Get("", 61020), EncodedNumbers.Get(2131)));
        public static readonly NameValue Entry07 = new NameValue(Root + TextCodec.Join(EncodedStrings.Get("", 63648), EncodedNumbers.Get(2132)));
        public static readonly NameValue Entry08 = new NameValue(Root + TextCodec.Join(EncodedStrings.Get("", 57354), EncodedNumbers.Get(2133)));
        public static readonly NameValue Entry09 = new NameValue(Root + TextCodec.Join(EncodedStrings.Get("", 61145), EncodedNumbers.Get(2134)));
        public static readonly NameValue Entry10 = new NameValue(Root + TextCodec.Join(EncodedStrings.Get("", 59711), EncodedNumbers.Get(2135)));
        public static readonly NameValue Entry11 = new NameValue(Root + TextCodec.Join(EncodedStrings.Get("", 57647), EncodedNumbers.Get(2136)));
        public static readonly NameValue Entry12 = new NameValue(Root + TextCodec.Join(EncodedStrings.Get("", 61554), EncodedNumbers.Get(2137)));
        public static readonly NameValue Entry13 = new NameValue(Root + TextCodec.Join(EncodedStrings.Get("", 62933), EncodedNumbers.Get(2138)));
        public static readonly NameValue Entry14 = new NameValue(Root + TextCodec.Join(EncodedStrings.Get("", 59969), EncodedNumbers.Get(2139)));
        public static readonly NameValue Entry15 = new NameValue(Root + TextCodec.Join(EncodedStrings.Get("", 63185), EncodedNumbers.Get(358)));
        public static readonly NameValue Entry16 = new NameValue(Root + TextCodec.Join(EncodedStrings.Get("", 60579), EncodedNumbers.Get(665)));
        public static readonly NameValue Entry17 = new NameValue(Root + TextCodec.Join(EncodedStrings.Get("", 57891), EncodedNumbers.Get(2140)));
        public static readonly NameValue Entry18 = new NameValue(Root + TextCodec.Join(EncodedStrings.Get("", 60843), EncodedNumbers.Get(2141)));
        public static readonly NameValue Entry19 = new NameValue(Root + TextCodec.Join(EncodedStrings.Get("", 58958), EncodedNumbers.Get(2142)));
        public static readonly NameValue Entry20 = new NameValue(Root + TextCodec.Join(EncodedStrings.Get("", 57565), EncodedNumbers.Get(2143)));
        public static readonly NameValue Entry21 = new NameValue(Root + TextCodec.Join(EncodedStrings.Get("", 59319), EncodedNumbers.Get(2144)));
        public static readonly NameValue Entry22 = new NameValue(Root + TextCodec.Join(EncodedStrings.Get("", 59190), EncodedNumbers.Get(2145)));
        public static readonly NameValue Entry23 = new NameValue(Root + TextCodec.Join(EncodedStrings.Get("", 61232), EncodedNumbers.Get(2146)));
        public static readonly NameValue Entry24 = new NameValue(Root + TextCodec.Join(EncodedStrings.Get("", 58098), EncodedNumbers.Get(993)));
        public static readonly NameValue Entry25 = new NameValue(Root + TextCodec.Join(EncodedStrings.Get("", 63105), EncodedNumbers.Get(2147)));
        public static readonly NameValue Entry26 = new NameValue(Root + TextCodec.Join(EncodedStrings.Get("", 58054), EncodedNumbers.Get(2148)));
        public static readonly NameValue Entry27 = new NameValue(Root + TextCodec.Join(EncodedStrings.Get("", 63408), EncodedNumbers.Get(1120)));
        public static readonly NameValue Entry28 = new NameValue(Root + TextCodec.Join(EncodedStrings.Get("", 61025), EncodedNumbers.Get(2149)));
        public static readonly NameValue Entry29 = new NameValue(Root + TextCodec.Join(EncodedStrings.Get("", 59700), EncodedNumbers.Get(1700)));
        public static readonly NameValue Entry30 = new NameValue(Root + TextCodec.Join(EncodedStrings.Get("", 58883), EncodedNumbers.Get(2150)));
        public static readonly NameValue Entry31 = new NameValue(Root + TextCodec.Join(EncodedStrings.Get("", 60398), EncodedNumbers.Get(2151)));
        /// <summary>
        /// These two fields take the values BaseNames.Secondary and BaseNames.Primary hold when
        /// this type initializes. Reading them here runs BaseNames' static initialization first if
        /// it has not happened yet. Since these fields are readonly, a later reassignment of the
        /// BaseNames fields would not be reflected in them.
        /// </summary>
        public static readonly NameValue SharedSecondary = BaseNames.Secondary;
        public static readonly NameValue SharedPrimary = BaseNames.Primary;
    }
}
