/*
 * Builds two fixed arrays of character identifiers once, in a static constructor, and exposes them
 * as static fields for other code to read; the class has no methods of its own. The first array
 * names each identifier directly, in character-code order by member name. Each entry of the second
 * is created at run time by passing the result of EncodedConstants.Read for an integer key to
 * PDFsharpCharacterIdentifier.FromValue. Both arrays hold the same element type, so a reader can
 * handle entries from either one the same way.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// Both fields are set in the same static constructor. The runtime therefore fills both once,
    /// before the first access to either, and other threads wait for that initialization to finish
    /// rather than seeing a half-built array.
    /// </summary>
    internal static class lookup_tables
    {
        /// <summary>
        /// readonly fixes only the array reference. Any code that can reach this field can still
        /// overwrite its elements, and since there is a single shared instance, that change would
        /// be seen by every later reader in the process.
        /// </summary>
        public static readonly PDFsharpCharacterIdentifier[] presentCharacterIdentifiers;

        /// <summary>
        /// Follows the same ownership rule as the first array. Its element values come from
        /// EncodedConstants.Read at run time, so they cannot be read from this source; only the
        /// order of the keys is visible here.
        /// </summary>
        public static readonly PDFsharpCharacterIdentifier[] emojiCharacterIdentifiers;


        /// <summary>
        /// If building either array throws, for example inside EncodedConstants.Read or FromValue,
        /// the type initializer fails. .NET then throws TypeInitializationException on that access
        /// and on every later access to this class for the life of the process, so neither field
        /// becomes usable. The first array is assigned before the second is built, but a failure in
        /// the second still makes the whole class unusable.
        /// </summary>
        static lookup_tables()
        {
            
                // By member name, the list runs from Space through asciitilde as the printable
                // ASCII characters in code order, then continues from exclamdown through Eth.
                // Worked positions: index 0 is Space, 16 is zero, 33 is A and 65 is a. Any
                // consumer that relates a position to a character code relies on this order, so
                // inserting or moving an entry shifts every later position.
                presentCharacterIdentifiers = new PDFsharpCharacterIdentifier[]
                {
                    PDFsharpCharacterIdentifier.Space, PDFsharpCharacterIdentifier.exclam, PDFsharpCharacterIdentifier.quotedbl, PDFsharpCharacterIdentifier.numbersign, PDFsharpCharacterIdentifier.dollar, PDFsharpCharacterIdentifier.percent, PDFsharpCharacterIdentifier.ampersand, PDFsharpCharacterIdentifier.quotesingle, 
                    PDFsharpCharacterIdentifier.parenleft, PDFsharpCharacterIdentifier.parenright, PDFsharpCharacterIdentifier.asterisk, PDFsharpCharacterIdentifier.plus, PDFsharpCharacterIdentifier.comma, PDFsharpCharacterIdentifier.hyphen, PDFsharpCharacterIdentifier.period, PDFsharpCharacterIdentifier.slash, 
                    PDFsharpCharacterIdentifier.zero, PDFsharpCharacterIdentifier.one, PDFsharpCharacterIdentifier.two, PDFsharpCharacterIdentifier.three, PDFsharpCharacterIdentifier.four, PDFsharpCharacterIdentifier.five, PDFsharpCharacterIdentifier.six, PDFsharpCharacterIdentifier.seven, PDFsharpCharacterIdentifier.eight, 
                    PDFsharpCharacterIdentifier.nine, PDFsharpCharacterIdentifier.colon, PDFsharpCharacterIdentifier.semicolon, PDFsharpCharacterIdentifier.less, PDFsharpCharacterIdentifier.equal, PDFsharpCharacterIdentifier.greater, PDFsharpCharacterIdentifier.question, PDFsharpCharacterIdentifier.at, PDFsharpCharacterIdentifier.A, 
                    PDFsharpCharacterIdentifier.B, PDFsharpCharacterIdentifier.C, PDFsharpCharacterIdentifier.D, PDFsharpCharacterIdentifier.E, PDFsharpCharacterIdentifier.F, PDFsharpCharacterIdentifier.G, PDFsharpCharacterIdentifier.H, PDFsharpCharacterIdentifier.I, PDFsharpCharacterIdentifier.J, PDFsharpCharacterIdentifier.K, 
                    PDFsharpCharacterIdentifier.L, PDFsharpCharacterIdentifier.M, PDFsharpCharacterIdentifier.N, PDFsharpCharacterIdentifier.O, PDFsharpCharacterIdentifier.P, PDFsharpCharacterIdentifier.Q, PDFsharpCharacterIdentifier.R, PDFsharpCharacterIdentifier.S, PDFsharpCharacterIdentifier.T, PDFsharpCharacterIdentifier.U, 
                    PDFsharpCharacterIdentifier.V, PDFsharpCharacterIdentifier.W, PDFsharpCharacterIdentifier.X, PDFsharpCharacterIdentifier.Y, PDFsharpCharacterIdentifier.Z, PDFsharpCharacterIdentifier.bracketleft, PDFsharpCharacterIdentifier.backslash, PDFsharpCharacterIdentifier.bracketright, PDFsharpCharacterIdentifier.asciicircum, 
                    PDFsharpCharacterIdentifier.underscore, PDFsharpCharacterIdentifier.grave, PDFsharpCharacterIdentifier.a, PDFsharpCharacterIdentifier.b, PDFsharpCharacterIdentifier.c, PDFsharpCharacterIdentifier.d, PDFsharpCharacterIdentifier.e, PDFsharpCharacterIdentifier.f, PDFsharpCharacterIdentifier.g, PDFsharpCharacterIdentifier.h, 
                    PDFsharpCharacterIdentifier.i, PDFsharpCharacterIdentifier.j, PDFsharpCharacterIdentifier.k, PDFsharpCharacterIdentifier.l, PDFsharpCharacterIdentifier.m, PDFsharpCharacterIdentifier.n, PDFsharpCharacterIdentifier.o, PDFsharpCharacterIdentifier.p, PDFsharpCharacterIdentifier.q, PDFsharpCharacterIdentifier.r, 
                    PDFsharpCharacterIdentifier.s, PDFsharpCharacterIdentifier.t, PDFsharpCharacterIdentifier.u, PDFsharpCharacterIdentifier.v, PDFsharpCharacterIdentifier.w, PDFsharpCharacterIdentifier.x, PDFsharpCharacterIdentifier.y, PDFsharpCharacterIdentifier.z, PDFsharpCharacterIdentifier.braceleft, PDFsharpCharacterIdentifier.bar, 
                    PDFsharpCharacterIdentifier.braceright, PDFsharpCharacterIdentifier.asciitilde, PDFsharpCharacterIdentifier.exclamdown, PDFsharpCharacterIdentifier.cent, PDFsharpCharacterIdentifier.sterling, PDFsharpCharacterIdentifier.currency, PDFsharpCharacterIdentifier.yen, PDFsharpCharacterIdentifier.brokenbar, PDFsharpCharacterIdentifier.section, 
                    PDFsharpCharacterIdentifier.dieresis, PDFsharpCharacterIdentifier.copyright, PDFsharpCharacterIdentifier.ordfeminine, PDFsharpCharacterIdentifier.guillemotleft, PDFsharpCharacterIdentifier.logicalnot, PDFsharpCharacterIdentifier.registered, PDFsharpCharacterIdentifier.macron, PDFsharpCharacterIdentifier.degree, PDFsharpCharacterIdentifier.plusminus, 
                    PDFsharpCharacterIdentifier.twosuperior, PDFsharpCharacterIdentifier.threesuperior, PDFsharpCharacterIdentifier.acute, PDFsharpCharacterIdentifier.mu, PDFsharpCharacterIdentifier.paragraph, PDFsharpCharacterIdentifier.periodcentered, PDFsharpCharacterIdentifier.cedilla, PDFsharpCharacterIdentifier.onesuperior, PDFsharpCharacterIdentifier.ordmasculine, 
                    PDFsharpCharacterIdentifier.guillemotright, PDFsharpCharacterIdentifier.onequarter, PDFsharpCharacterIdentifier.onehalf, PDFsharpCharacterIdentifier.threequarters, PDFsharpCharacterIdentifier.questiondown, PDFsharpCharacterIdentifier.Agrave, PDFsharpCharacterIdentifier.Aacute, PDFsharpCharacterIdentifier.Acircumflex, PDFsharpCharacterIdentifier.Atilde, 
                    PDFsharpCharacterIdentifier.Adieresis, PDFsharpCharacterIdentifier.Aring, PDFsharpCharacterIdentifier.AE, PDFsharpCharacterIdentifier.Ccedilla, PDFsharpCharacterIdentifier.Egrave, PDFsharpCharacterIdentifier.Eacute, PDFsharpCharacterIdentifier.Ecircumflex, PDFsharpCharacterIdentifier.Edieresis, PDFsharpCharacterIdentifier.Igrave, 
                    PDFsharpCharacterIdentifier.Iacute, PDFsharpCharacterIdentifier.Icircumflex, PDFsharpCharacterIdentifier.Idieresis, PDFsharpCharacterIdentifier.Eth
                };
                // Every element is built the same way: an integer key goes to
                // EncodedConstants.Read, and its result goes to
                // PDFsharpCharacterIdentifier.FromValue. C# evaluates these calls left to right,
                // in array order, while the type initializes. In most rows of four, the keys fall
                // by 8, and each such row starts 32 above the one before; for example, 622680,
                // 622672, 622664 and 622656 are followed by a row starting at 622712. A new entry
                // must use the same call shape to produce the same element type. The trailing
                // comma after the last element is accepted by C# and adds no element.
                emojiCharacterIdentifiers = new PDFsharpCharacterIdentifier[]
                {
                    PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(622640)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(622632)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(622624)), 
                    PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(622680)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(622672)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(622664)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(622656)), 
                    PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(622712)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(622704)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(622696)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(622688)), 
                    PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(622744)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(622736)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(622728)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(622720)), 
                    PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(622776)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(622768)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(622760)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(622752)), 
                    PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(622808)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(622800)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(622792)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(622784)), 
                    PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(622840)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(622832)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(622824)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(622816)), 
                    PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(622872)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(622864)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(622856)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(622848)), 
                    PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(622904)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(622896)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(622888)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(622880)), 
                    PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(622936)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(622928)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(622920)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(622912)), 
                    PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(622968)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(622960)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(622952)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(622944)), 
                    PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623000)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(622992)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(622984)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(622976)), 
                    PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623032)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623024)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623016)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623008)), 
                    PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623064)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623056)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623048)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623040)), 
                    PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623096)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623088)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623080)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623072)), 
                    PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623128)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623120)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623112)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623104)), 
                    PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623160)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623152)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623144)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623136)), 
                    PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623192)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623184)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623176)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623168)), 
                    PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623224)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623216)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623208)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623200)), 
                    PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623256)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623248)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623240)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623232)), 
                    PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623288)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623280)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623272)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623264)), 
                    PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623320)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623312)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623304)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623296)), 
                    PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623352)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623344)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623336)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623328)), 
                    PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623384)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623376)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623368)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623360)), 
                    PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623416)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623408)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623400)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623392)), 
                    PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623448)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623440)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623432)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623424)), 
                    PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623480)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623472)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623464)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623456)), 
                    PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623512)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623504)), PDFsharpCharacterIdentifier.FromValue(EncodedConstants.Read(623496)),
                };
            
        }
    }
}
