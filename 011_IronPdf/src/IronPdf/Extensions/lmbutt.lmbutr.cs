/*
 * Provides read-only static lmbutr values, each produced on demand. The getter passes one fixed
 * integer to lmbyhb.ykscjw, converts the result to lmbusp and wraps it in a new lmbutr. The class
 * holds no fields and no cache, so every property read repeats the lookup and the construction. No
 * read depends on any other read or on the order in which reads happen. In every property the
 * integer after "Color" in the name is exactly the argument handed to ykscjw, and that is the only
 * link between a name and the value it returns.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// The class is static and has no fields, so it cannot be instantiated and keeps no state of
    /// its own between reads; anything stateful lies behind lmbyhb.ykscjw or the lmbutr
    /// constructor. Properties are declared in a non-numeric order (0, 1, 7, 18, 8, 32, ...). That
    /// order has no effect on behaviour, so new members can go anywhere, but finding one by its
    /// number means searching for its exact name.
    /// </summary>
    internal static class StandardColors
    {
        /// <summary>
        /// The property is public but the class is internal, so it can be reached only from inside
        /// the assembly or from assemblies granted internal access. Keep the suffix and the
        /// argument equal when adding or editing a property: callers choose a value by name, and a
        /// mismatch would quietly give them the value for a different argument, with nothing here
        /// to notice.
        /// </summary>
        public static lmbutr Color0
        {
            get
            {
                // Worked trace: reading Color0 calls lmbyhb.ykscjw(0), explicitly converts the
                // returned value to lmbusp and passes it to the lmbutr constructor, and the newly
                // built object is returned. Because the conversion is an explicit cast, the
                // compiler does not check that the value suits lmbusp.
                return new lmbutr((lmbusp)lmbyhb.ykscjw(0));
            }
        }

        /// <summary>
        /// Getter only, with no setter and no backing field, so callers cannot assign a
        /// replacement; what Color1 returns changes only if its argument changes or if ykscjw gives
        /// something different for 1.
        /// </summary>
        public static lmbutr Color1
        {
            get
            {
                // A new lmbutr is constructed on every read, so two reads of Color1 give two
                // separately built results. Code that needs the same colour many times, for
                // example inside a loop, can keep one result instead of repeating the lookup.
                return new lmbutr((lmbusp)lmbyhb.ykscjw(1));
            }
        }

        public static lmbutr Color7
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(7));
            }
        }

        public static lmbutr Color18
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(18));
            }
        }

        public static lmbutr Color8
        {
            get
            {
                // There is no try/catch here, so any exception raised by ykscjw, by the conversion
                // to lmbusp or by the lmbutr constructor passes straight out of the getter to the
                // caller.
                return new lmbutr((lmbusp)lmbyhb.ykscjw(8));
            }
        }

        public static lmbutr Color32
        {
            get
            {
                // Each getter body is a single return with no branch. Its result therefore depends
                // only on its fixed argument and on what ykscjw and the lmbutr constructor produce
                // at the moment of the call.
                return new lmbutr((lmbusp)lmbyhb.ykscjw(32));
            }
        }

        public static lmbutr Color30
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(30));
            }
        }

        public static lmbutr Color31
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(31));
            }
        }

        public static lmbutr Color2
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(2));
            }
        }

        public static lmbutr Color29
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(29));
            }
        }

        public static lmbutr Color13
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(13));
            }
        }

        /// <summary>
        /// From here, arguments 78 through 93 appear mostly in rising order, with lower values such
        /// as 46, 35, 72, 41 and 73 interleaved among them. The interleaving only decides where a
        /// property sits in the source; each getter stays independent of its neighbours.
        /// </summary>
        public static lmbutr Color78
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(78));
            }
        }

        public static lmbutr Color79
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(79));
            }
        }

        public static lmbutr Color80
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(80));
            }
        }

        public static lmbutr Color81
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(81));
            }
        }

        public static lmbutr Color46
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(46));
            }
        }

        public static lmbutr Color35
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(35));
            }
        }

        public static lmbutr Color82
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(82));
            }
        }

        public static lmbutr Color72
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(72));
            }
        }

        public static lmbutr Color83
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(83));
            }
        }

        public static lmbutr Color41
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(41));
            }
        }

        public static lmbutr Color84
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(84));
            }
        }

        public static lmbutr Color85
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(85));
            }
        }

        public static lmbutr Color73
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(73));
            }
        }

        public static lmbutr Color86
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(86));
            }
        }

        public static lmbutr Color87
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(87));
            }
        }

        public static lmbutr Color88
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(88));
            }
        }

        public static lmbutr Color89
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(89));
            }
        }

        public static lmbutr Color90
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(90));
            }
        }

        public static lmbutr Color91
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(91));
            }
        }

        public static lmbutr Color92
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(92));
            }
        }

        public static lmbutr Color93
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(93));
            }
        }

        /// <summary>
        /// Low arguments such as 36, 45, 44, 12 and 43 keep reappearing between the runs of higher
        /// ones. Do not infer a property's number from the properties around it; search by the full
        /// name, such as Color36.
        /// </summary>
        public static lmbutr Color36
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(36));
            }
        }

        public static lmbutr Color77
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(77));
            }
        }

        public static lmbutr Color45
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(45));
            }
        }

        public static lmbutr Color94
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(94));
            }
        }

        public static lmbutr Color95
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(95));
            }
        }

        public static lmbutr Color96
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(96));
            }
        }

        public static lmbutr Color97
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(97));
            }
        }

        public static lmbutr Color44
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(44));
            }
        }

        public static lmbutr Color98
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(98));
            }
        }

        public static lmbutr Color99
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(99));
            }
        }

        public static lmbutr Color12
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(12));
            }
        }

        /// <summary>
        /// Three-digit arguments are handled exactly like one-digit ones. No range check happens in
        /// this class, so whether an argument is acceptable is decided only inside lmbyhb.ykscjw or
        /// by the conversion to lmbusp.
        /// </summary>
        public static lmbutr Color100
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(100));
            }
        }

        public static lmbutr Color43
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(43));
            }
        }

        public static lmbutr Color50
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(50));
            }
        }

        public static lmbutr Color37
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(37));
            }
        }

        public static lmbutr Color101
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(101));
            }
        }

        public static lmbutr Color102
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(102));
            }
        }

        public static lmbutr Color103
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(103));
            }
        }

        public static lmbutr Color104
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(104));
            }
        }

        public static lmbutr Color105
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(105));
            }
        }

        public static lmbutr Color106
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(106));
            }
        }

        public static lmbutr Color107
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(107));
            }
        }

        public static lmbutr Color108
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(108));
            }
        }

        public static lmbutr Color109
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(109));
            }
        }

        public static lmbutr Color110
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(110));
            }
        }

        public static lmbutr Color111
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(111));
            }
        }

        /// <summary>
        /// Color66 and Color67 sit next to each other with consecutive arguments, but each calls
        /// ykscjw separately. Nothing in this class derives one value from another or shares work
        /// between getters.
        /// </summary>
        public static lmbutr Color66
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(66));
            }
        }

        public static lmbutr Color67
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(67));
            }
        }

        public static lmbutr Color51
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(51));
            }
        }

        public static lmbutr Color112
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(112));
            }
        }

        public static lmbutr Color113
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(113));
            }
        }

        public static lmbutr Color114
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(114));
            }
        }

        public static lmbutr Color62
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(62));
            }
        }

        public static lmbutr Color115
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(115));
            }
        }

        public static lmbutr Color116
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(116));
            }
        }

        public static lmbutr Color117
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(117));
            }
        }

        public static lmbutr Color118
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(118));
            }
        }

        public static lmbutr Color119
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(119));
            }
        }

        public static lmbutr Color120
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(120));
            }
        }

        public static lmbutr Color121
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(121));
            }
        }

        public static lmbutr Color47
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(47));
            }
        }

        public static lmbutr Color122
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(122));
            }
        }

        public static lmbutr Color123
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(123));
            }
        }

        public static lmbutr Color124
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(124));
            }
        }

        public static lmbutr Color125
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(125));
            }
        }

        public static lmbutr Color126
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(126));
            }
        }

        public static lmbutr Color127
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(127));
            }
        }

        public static lmbutr Color128
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(128));
            }
        }

        public static lmbutr Color129
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(129));
            }
        }

        public static lmbutr Color130
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(130));
            }
        }

        public static lmbutr Color131
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(131));
            }
        }

        public static lmbutr Color132
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(132));
            }
        }

        public static lmbutr Color133
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(133));
            }
        }

        public static lmbutr Color134
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(134));
            }
        }

        public static lmbutr Color135
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(135));
            }
        }

        public static lmbutr Color136
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(136));
            }
        }

        public static lmbutr Color137
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(137));
            }
        }

        public static lmbutr Color138
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(138));
            }
        }

        public static lmbutr Color57
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(57));
            }
        }

        public static lmbutr Color139
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(139));
            }
        }

        public static lmbutr Color140
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(140));
            }
        }

        public static lmbutr Color141
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(141));
            }
        }

        public static lmbutr Color142
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(142));
            }
        }

        public static lmbutr Color74
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(74));
            }
        }

        public static lmbutr Color143
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(143));
            }
        }

        public static lmbutr Color144
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(144));
            }
        }

        public static lmbutr Color145
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(145));
            }
        }

        public static lmbutr Color146
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(146));
            }
        }

        public static lmbutr Color42
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(42));
            }
        }

        public static lmbutr Color147
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(147));
            }
        }

        public static lmbutr Color148
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(148));
            }
        }

        public static lmbutr Color149
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(149));
            }
        }

        public static lmbutr Color150
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(150));
            }
        }

        public static lmbutr Color151
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(151));
            }
        }

        public static lmbutr Color55
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(55));
            }
        }

        public static lmbutr Color153
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(153));
            }
        }

        public static lmbutr Color69
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(69));
            }
        }

        public static lmbutr Color154
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(154));
            }
        }

        public static lmbutr Color155
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(155));
            }
        }

        public static lmbutr Color156
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(156));
            }
        }

        public static lmbutr Color157
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(157));
            }
        }

        public static lmbutr Color158
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(158));
            }
        }

        public static lmbutr Color159
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(159));
            }
        }

        public static lmbutr Color160
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(160));
            }
        }

        public static lmbutr Color161
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(161));
            }
        }

        public static lmbutr Color162
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(162));
            }
        }

        public static lmbutr Color163
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(163));
            }
        }

        /// <summary>
        /// After Color163 the arguments stop forming runs and jump between widely spaced values
        /// (332, 71, 407, 169, 68, 410, ...), up to 430 in the last property. These are passed
        /// through unchanged, exactly like the small ones.
        /// </summary>
        public static lmbutr Color332
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(332));
            }
        }

        public static lmbutr Color71
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(71));
            }
        }

        public static lmbutr Color407
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(407));
            }
        }

        public static lmbutr Color169
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(169));
            }
        }

        public static lmbutr Color68
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(68));
            }
        }

        public static lmbutr Color410
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(410));
            }
        }

        public static lmbutr Color70
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(70));
            }
        }

        public static lmbutr Color412
        {
            get
            {
                // Trace for a large argument: Color412 calls lmbyhb.ykscjw(412), converts the
                // result to lmbusp and constructs an lmbutr from it, the same steps as Color0.
                // Nothing here scales, offsets or bounds 412 before the call.
                return new lmbutr((lmbusp)lmbyhb.ykscjw(412));
            }
        }

        public static lmbutr Color265
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(265));
            }
        }

        public static lmbutr Color65
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(65));
            }
        }

        public static lmbutr Color415
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(415));
            }
        }

        public static lmbutr Color417
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(417));
            }
        }

        public static lmbutr Color419
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(419));
            }
        }

        public static lmbutr Color421
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(421));
            }
        }

        public static lmbutr Color422
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(422));
            }
        }

        /// <summary>
        /// Color9 sits near the end, far from Color7 and Color8 near the top. Position in the
        /// source says nothing about the argument a property uses.
        /// </summary>
        public static lmbutr Color9
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(9));
            }
        }

        public static lmbutr Color424
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(424));
            }
        }

        public static lmbutr Color425
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(425));
            }
        }

        public static lmbutr Color426
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(426));
            }
        }

        public static lmbutr Color172
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(172));
            }
        }

        public static lmbutr Color249
        {
            get
            {
                return new lmbutr((lmbusp)lmbyhb.ykscjw(249));
            }
        }

        public static lmbutr Color430
        {
            get
            {
                // Last property of the class. A new one should copy this single-statement getter,
                // with the name suffix and the ykscjw argument kept equal. Nothing in this class
                // enumerates the properties, so no other member here needs updating when one is
                // added.
                return new lmbutr((lmbusp)lmbyhb.ykscjw(430));
            }
        }

    }
}
