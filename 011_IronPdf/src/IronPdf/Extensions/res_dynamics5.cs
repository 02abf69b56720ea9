/*
 * Exposes a fixed set of read-only static properties, each of which turns one hard-coded integer
 * index into a NameValue. Every getter follows the same path: it calls NameLookup.Get with its
 * index, applies an explicit cast to NameKey, and passes that result to the NameValue constructor.
 * The class has no fields and no shared state, so properties can be read in any order and this
 * code needs no setup call first. Each property's numeric suffix equals the index it passes, so
 * the lookup slot can be read straight from the property name.
 */
namespace IronPdf.Extensions {
    /// <summary>
    /// Being static, the class cannot be instantiated, and being internal, it is not part of the
    /// assembly's public surface. It has no static fields or static constructor, so nothing here
    /// runs when the type is first touched; work happens only when a property is read.
    /// </summary>
    internal static class KnownNames {
        /// <summary>
        /// Index 0 is passed straight through. No range or validity check happens in this class, so
        /// whether an index is acceptable is decided entirely by NameLookup.Get.
        /// </summary>
        public static NameValue Entry0 {
            get {
                // The expression runs in a fixed order: Get runs first, then the cast to NameKey,
                // then the NameValue constructor. If either of the first two steps throws, no
                // NameValue is built and the exception reaches whoever read the property.
                return new NameValue((NameKey)NameLookup.Get(0));
            }
        }

        /// <summary>
        /// Each getter is computed on every read, not backed by a field. Reading Entry1 twice calls
        /// NameLookup.Get(1) twice and runs the NameValue constructor twice, so a caller reading in
        /// a loop repeats the lookup each time.
        /// </summary>
        public static NameValue Entry1 {
            get {
                return new NameValue((NameKey)NameLookup.Get(1));
            }
        }

        /// <summary>
        /// Declaration order does not follow index order here: Entry6 and Entry7 come before
        /// Entry2. Reordering properties changes no result, because each getter names its own index
        /// and none depends on another.
        /// </summary>
        public static NameValue Entry6 {
            get {
                return new NameValue((NameKey)NameLookup.Get(6));
            }
        }

        public static NameValue Entry7 {
            get {
                return new NameValue((NameKey)NameLookup.Get(7));
            }
        }

        /// <summary>
        /// The getters never call one another and share nothing but the two types they use. Entry2
        /// can therefore be read before or after any other property with the same outcome.
        /// </summary>
        public static NameValue Entry2 {
            get {
                return new NameValue((NameKey)NameLookup.Get(2));
            }
        }

        /// <summary>
        /// Example trace: reading Entry29 evaluates NameLookup.Get(29), converts that result with
        /// the (NameKey) cast, and returns new NameValue(...) built from it. The suffix 29 and the
        /// argument 29 are the same number, as in every property of this class.
        /// </summary>
        public static NameValue Entry29 {
            get {
                return new NameValue((NameKey)NameLookup.Get(29));
            }
        }

        public static NameValue Entry5 {
            get {
                return new NameValue((NameKey)NameLookup.Get(5));
            }
        }

        /// <summary>
        /// The naming rule holds case by case across the class: each EntryN passes exactly N, and
        /// no two properties pass the same index. Entry35 passing 35 is one instance of that
        /// one-to-one pairing.
        /// </summary>
        public static NameValue Entry35 {
            get {
                return new NameValue((NameKey)NameLookup.Get(35));
            }
        }

        public static NameValue Entry8 {
            get {
                return new NameValue((NameKey)NameLookup.Get(8));
            }
        }

        public static NameValue Entry34 {
            get {
                return new NameValue((NameKey)NameLookup.Get(34));
            }
        }

        public static NameValue Entry17 {
            get {
                return new NameValue((NameKey)NameLookup.Get(17));
            }
        }

        public static NameValue Entry4 {
            get {
                return new NameValue((NameKey)NameLookup.Get(4));
            }
        }

        /// <summary>
        /// Indices 73 through 89 each appear exactly once between here and Entry89. Properties with
        /// lower indices (Entry44, Entry37 and Entry49) are interleaved among them rather than kept
        /// apart.
        /// </summary>
        public static NameValue Entry73 {
            get {
                return new NameValue((NameKey)NameLookup.Get(73));
            }
        }

        public static NameValue Entry74 {
            get {
                return new NameValue((NameKey)NameLookup.Get(74));
            }
        }

        public static NameValue Entry75 {
            get {
                return new NameValue((NameKey)NameLookup.Get(75));
            }
        }

        public static NameValue Entry44 {
            get {
                return new NameValue((NameKey)NameLookup.Get(44));
            }
        }

        /// <summary>
        /// Entry37 sits among the 70s and 80s although its index is far lower. Position in the file
        /// carries no meaning, so look a property up by name, not by where it sits.
        /// </summary>
        public static NameValue Entry37 {
            get {
                return new NameValue((NameKey)NameLookup.Get(37));
            }
        }

        public static NameValue Entry76 {
            get {
                return new NameValue((NameKey)NameLookup.Get(76));
            }
        }

        public static NameValue Entry77 {
            get {
                return new NameValue((NameKey)NameLookup.Get(77));
            }
        }

        public static NameValue Entry78 {
            get {
                return new NameValue((NameKey)NameLookup.Get(78));
            }
        }

        /// <summary>
        /// Like Entry44 and Entry37 above, Entry49 breaks the ascending run it sits in. The value
        /// it returns depends only on the literal 49, never on neighbouring properties.
        /// </summary>
        public static NameValue Entry49 {
            get {
                return new NameValue((NameKey)NameLookup.Get(49));
            }
        }

        public static NameValue Entry79 {
            get {
                return new NameValue((NameKey)NameLookup.Get(79));
            }
        }

        public static NameValue Entry80 {
            get {
                return new NameValue((NameKey)NameLookup.Get(80));
            }
        }

        public static NameValue Entry81 {
            get {
                return new NameValue((NameKey)NameLookup.Get(81));
            }
        }

        public static NameValue Entry82 {
            get {
                return new NameValue((NameKey)NameLookup.Get(82));
            }
        }

        public static NameValue Entry83 {
            get {
                return new NameValue((NameKey)NameLookup.Get(83));
            }
        }

        public static NameValue Entry84 {
            get {
                return new NameValue((NameKey)NameLookup.Get(84));
            }
        }

        public static NameValue Entry85 {
            get {
                return new NameValue((NameKey)NameLookup.Get(85));
            }
        }

        public static NameValue Entry86 {
            get {
                return new NameValue((NameKey)NameLookup.Get(86));
            }
        }

        public static NameValue Entry87 {
            get {
                return new NameValue((NameKey)NameLookup.Get(87));
            }
        }

        public static NameValue Entry88 {
            get {
                return new NameValue((NameKey)NameLookup.Get(88));
            }
        }

        public static NameValue Entry89 {
            get {
                return new NameValue((NameKey)NameLookup.Get(89));
            }
        }

        /// <summary>
        /// Entry38, Entry50 and Entry43 come between Entry89 and Entry90. They are grouped by
        /// placement only, and their indices are not consecutive.
        /// </summary>
        public static NameValue Entry38 {
            get {
                return new NameValue((NameKey)NameLookup.Get(38));
            }
        }

        public static NameValue Entry50 {
            get {
                return new NameValue((NameKey)NameLookup.Get(50));
            }
        }

        public static NameValue Entry43 {
            get {
                return new NameValue((NameKey)NameLookup.Get(43));
            }
        }

        /// <summary>
        /// This class adds no locking and holds no mutable state. Any behaviour under concurrent
        /// reads comes entirely from NameLookup.Get and the NameValue constructor.
        /// </summary>
        public static NameValue Entry90 {
            get {
                return new NameValue((NameKey)NameLookup.Get(90));
            }
        }

        public static NameValue Entry91 {
            get {
                return new NameValue((NameKey)NameLookup.Get(91));
            }
        }

        public static NameValue Entry92 {
            get {
                return new NameValue((NameKey)NameLookup.Get(92));
            }
        }

        public static NameValue Entry93 {
            get {
                return new NameValue((NameKey)NameLookup.Get(93));
            }
        }

        public static NameValue Entry42 {
            get {
                return new NameValue((NameKey)NameLookup.Get(42));
            }
        }

        public static NameValue Entry94 {
            get {
                return new NameValue((NameKey)NameLookup.Get(94));
            }
        }

        public static NameValue Entry95 {
            get {
                return new NameValue((NameKey)NameLookup.Get(95));
            }
        }

        public static NameValue Entry16 {
            get {
                return new NameValue((NameKey)NameLookup.Get(16));
            }
        }

        public static NameValue Entry96 {
            get {
                return new NameValue((NameKey)NameLookup.Get(96));
            }
        }

        public static NameValue Entry46 {
            get {
                return new NameValue((NameKey)NameLookup.Get(46));
            }
        }

        public static NameValue Entry97 {
            get {
                return new NameValue((NameKey)NameLookup.Get(97));
            }
        }

        /// <summary>
        /// Entry3 appears well after Entry97 even though its index is small. Index order and
        /// declaration order are independent throughout this class.
        /// </summary>
        public static NameValue Entry3 {
            get {
                return new NameValue((NameKey)NameLookup.Get(3));
            }
        }

        public static NameValue Entry45 {
            get {
                return new NameValue((NameKey)NameLookup.Get(45));
            }
        }

        public static NameValue Entry98 {
            get {
                return new NameValue((NameKey)NameLookup.Get(98));
            }
        }

        public static NameValue Entry99 {
            get {
                return new NameValue((NameKey)NameLookup.Get(99));
            }
        }

        /// <summary>
        /// Entry98 through Entry107 run consecutively in both name and index. Entry100 passes 100,
        /// and the cast and construction are the same as for every other entry.
        /// </summary>
        public static NameValue Entry100 {
            get {
                return new NameValue((NameKey)NameLookup.Get(100));
            }
        }

        public static NameValue Entry101 {
            get {
                return new NameValue((NameKey)NameLookup.Get(101));
            }
        }

        public static NameValue Entry102 {
            get {
                return new NameValue((NameKey)NameLookup.Get(102));
            }
        }

        public static NameValue Entry103 {
            get {
                return new NameValue((NameKey)NameLookup.Get(103));
            }
        }

        public static NameValue Entry104 {
            get {
                return new NameValue((NameKey)NameLookup.Get(104));
            }
        }

        public static NameValue Entry105 {
            get {
                return new NameValue((NameKey)NameLookup.Get(105));
            }
        }

        public static NameValue Entry106 {
            get {
                return new NameValue((NameKey)NameLookup.Get(106));
            }
        }

        public static NameValue Entry107 {
            get {
                return new NameValue((NameKey)NameLookup.Get(107));
            }
        }

        /// <summary>
        /// Entry63, Entry64 and Entry65 form a short consecutive run placed between Entry107 and
        /// Entry108.
        /// </summary>
        public static NameValue Entry63 {
            get {
                return new NameValue((NameKey)NameLookup.Get(63));
            }
        }

        public static NameValue Entry64 {
            get {
                return new NameValue((NameKey)NameLookup.Get(64));
            }
        }

        public static NameValue Entry65 {
            get {
                return new NameValue((NameKey)NameLookup.Get(65));
            }
        }

        public static NameValue Entry108 {
            get {
                return new NameValue((NameKey)NameLookup.Get(108));
            }
        }

        public static NameValue Entry109 {
            get {
                return new NameValue((NameKey)NameLookup.Get(109));
            }
        }

        public static NameValue Entry110 {
            get {
                return new NameValue((NameKey)NameLookup.Get(110));
            }
        }

        public static NameValue Entry60 {
            get {
                return new NameValue((NameKey)NameLookup.Get(60));
            }
        }

        /// <summary>
        /// Entry111 through Entry117 continue the ascending sequence that Entry60 interrupts. Every
        /// getter in this run has the same single-expression body, with only its literal index
        /// changing.
        /// </summary>
        public static NameValue Entry111 {
            get {
                return new NameValue((NameKey)NameLookup.Get(111));
            }
        }

        public static NameValue Entry112 {
            get {
                return new NameValue((NameKey)NameLookup.Get(112));
            }
        }

        public static NameValue Entry113 {
            get {
                return new NameValue((NameKey)NameLookup.Get(113));
            }
        }

        public static NameValue Entry114 {
            get {
                return new NameValue((NameKey)NameLookup.Get(114));
            }
        }

        public static NameValue Entry115 {
            get {
                return new NameValue((NameKey)NameLookup.Get(115));
            }
        }

        public static NameValue Entry116 {
            get {
                return new NameValue((NameKey)NameLookup.Get(116));
            }
        }

        public static NameValue Entry117 {
            get {
                return new NameValue((NameKey)NameLookup.Get(117));
            }
        }

        /// <summary>
        /// Entry47 is placed between Entry117 and Entry118, the same kind of low index set among
        /// higher ones seen earlier in the class.
        /// </summary>
        public static NameValue Entry47 {
            get {
                return new NameValue((NameKey)NameLookup.Get(47));
            }
        }

        public static NameValue Entry118 {
            get {
                return new NameValue((NameKey)NameLookup.Get(118));
            }
        }

        public static NameValue Entry119 {
            get {
                return new NameValue((NameKey)NameLookup.Get(119));
            }
        }

        public static NameValue Entry120 {
            get {
                return new NameValue((NameKey)NameLookup.Get(120));
            }
        }

        public static NameValue Entry121 {
            get {
                return new NameValue((NameKey)NameLookup.Get(121));
            }
        }

        public static NameValue Entry122 {
            get {
                return new NameValue((NameKey)NameLookup.Get(122));
            }
        }

        public static NameValue Entry123 {
            get {
                return new NameValue((NameKey)NameLookup.Get(123));
            }
        }

        public static NameValue Entry124 {
            get {
                return new NameValue((NameKey)NameLookup.Get(124));
            }
        }

        public static NameValue Entry125 {
            get {
                return new NameValue((NameKey)NameLookup.Get(125));
            }
        }

        public static NameValue Entry126 {
            get {
                return new NameValue((NameKey)NameLookup.Get(126));
            }
        }

        public static NameValue Entry127 {
            get {
                return new NameValue((NameKey)NameLookup.Get(127));
            }
        }

        /// <summary>
        /// The literal passed to Get is a plain int chosen at compile time, not a computed value.
        /// Changing a property's behaviour means editing that literal, and the name suffix would
        /// then no longer match the argument.
        /// </summary>
        public static NameValue Entry128 {
            get {
                return new NameValue((NameKey)NameLookup.Get(128));
            }
        }

        public static NameValue Entry129 {
            get {
                return new NameValue((NameKey)NameLookup.Get(129));
            }
        }

        public static NameValue Entry130 {
            get {
                return new NameValue((NameKey)NameLookup.Get(130));
            }
        }

        public static NameValue Entry131 {
            get {
                return new NameValue((NameKey)NameLookup.Get(131));
            }
        }

        public static NameValue Entry132 {
            get {
                return new NameValue((NameKey)NameLookup.Get(132));
            }
        }

        public static NameValue Entry133 {
            get {
                return new NameValue((NameKey)NameLookup.Get(133));
            }
        }

        public static NameValue Entry134 {
            get {
                return new NameValue((NameKey)NameLookup.Get(134));
            }
        }

        /// <summary>
        /// Entry55 splits the run from 118 to 143: indices up to 134 come before it, and indices
        /// 135 to 143 come after.
        /// </summary>
        public static NameValue Entry55 {
            get {
                return new NameValue((NameKey)NameLookup.Get(55));
            }
        }

        public static NameValue Entry135 {
            get {
                return new NameValue((NameKey)NameLookup.Get(135));
            }
        }

        public static NameValue Entry136 {
            get {
                return new NameValue((NameKey)NameLookup.Get(136));
            }
        }

        public static NameValue Entry137 {
            get {
                return new NameValue((NameKey)NameLookup.Get(137));
            }
        }

        public static NameValue Entry138 {
            get {
                return new NameValue((NameKey)NameLookup.Get(138));
            }
        }

        public static NameValue Entry139 {
            get {
                return new NameValue((NameKey)NameLookup.Get(139));
            }
        }

        public static NameValue Entry140 {
            get {
                return new NameValue((NameKey)NameLookup.Get(140));
            }
        }

        public static NameValue Entry141 {
            get {
                return new NameValue((NameKey)NameLookup.Get(141));
            }
        }

        public static NameValue Entry142 {
            get {
                return new NameValue((NameKey)NameLookup.Get(142));
            }
        }

        public static NameValue Entry143 {
            get {
                return new NameValue((NameKey)NameLookup.Get(143));
            }
        }

        /// <summary>
        /// Entry48 is followed by Entry144 through Entry148. No property in this class passes an
        /// index between 148 and 160.
        /// </summary>
        public static NameValue Entry48 {
            get {
                return new NameValue((NameKey)NameLookup.Get(48));
            }
        }

        public static NameValue Entry144 {
            get {
                return new NameValue((NameKey)NameLookup.Get(144));
            }
        }

        public static NameValue Entry145 {
            get {
                return new NameValue((NameKey)NameLookup.Get(145));
            }
        }

        public static NameValue Entry146 {
            get {
                return new NameValue((NameKey)NameLookup.Get(146));
            }
        }

        public static NameValue Entry147 {
            get {
                return new NameValue((NameKey)NameLookup.Get(147));
            }
        }

        public static NameValue Entry148 {
            get {
                return new NameValue((NameKey)NameLookup.Get(148));
            }
        }

        public static NameValue Entry51 {
            get {
                return new NameValue((NameKey)NameLookup.Get(51));
            }
        }

        /// <summary>
        /// Entry160 through Entry170 each pass their own consecutive index. Entry67 sits between
        /// Entry160 and Entry161 without affecting either.
        /// </summary>
        public static NameValue Entry160 {
            get {
                return new NameValue((NameKey)NameLookup.Get(160));
            }
        }

        public static NameValue Entry67 {
            get {
                return new NameValue((NameKey)NameLookup.Get(67));
            }
        }

        public static NameValue Entry161 {
            get {
                return new NameValue((NameKey)NameLookup.Get(161));
            }
        }

        public static NameValue Entry162 {
            get {
                return new NameValue((NameKey)NameLookup.Get(162));
            }
        }

        public static NameValue Entry163 {
            get {
                return new NameValue((NameKey)NameLookup.Get(163));
            }
        }

        public static NameValue Entry164 {
            get {
                return new NameValue((NameKey)NameLookup.Get(164));
            }
        }

        public static NameValue Entry165 {
            get {
                return new NameValue((NameKey)NameLookup.Get(165));
            }
        }

        public static NameValue Entry166 {
            get {
                return new NameValue((NameKey)NameLookup.Get(166));
            }
        }

        public static NameValue Entry167 {
            get {
                return new NameValue((NameKey)NameLookup.Get(167));
            }
        }

        public static NameValue Entry168 {
            get {
                return new NameValue((NameKey)NameLookup.Get(168));
            }
        }

        public static NameValue Entry169 {
            get {
                return new NameValue((NameKey)NameLookup.Get(169));
            }
        }

        public static NameValue Entry170 {
            get {
                return new NameValue((NameKey)NameLookup.Get(170));
            }
        }

        /// <summary>
        /// From Entry195 to the end of the class, indices are scattered (195, 69, 212, 210, 66, 206
        /// and so on). Finding a given index means searching by name, not by position.
        /// </summary>
        public static NameValue Entry195 {
            get {
                return new NameValue((NameKey)NameLookup.Get(195));
            }
        }

        public static NameValue Entry69 {
            get {
                return new NameValue((NameKey)NameLookup.Get(69));
            }
        }

        public static NameValue Entry212 {
            get {
                return new NameValue((NameKey)NameLookup.Get(212));
            }
        }

        public static NameValue Entry210 {
            get {
                return new NameValue((NameKey)NameLookup.Get(210));
            }
        }

        public static NameValue Entry66 {
            get {
                return new NameValue((NameKey)NameLookup.Get(66));
            }
        }

        public static NameValue Entry206 {
            get {
                return new NameValue((NameKey)NameLookup.Get(206));
            }
        }

        public static NameValue Entry68 {
            get {
                return new NameValue((NameKey)NameLookup.Get(68));
            }
        }

        public static NameValue Entry208 {
            get {
                return new NameValue((NameKey)NameLookup.Get(208));
            }
        }

        public static NameValue Entry209 {
            get {
                return new NameValue((NameKey)NameLookup.Get(209));
            }
        }

        /// <summary>
        /// Entry41 is one of several indices below 100 placed among the 200s here, alongside
        /// Entry66, Entry68 and Entry69 above.
        /// </summary>
        public static NameValue Entry41 {
            get {
                return new NameValue((NameKey)NameLookup.Get(41));
            }
        }

        public static NameValue Entry207 {
            get {
                return new NameValue((NameKey)NameLookup.Get(207));
            }
        }

        public static NameValue Entry225 {
            get {
                return new NameValue((NameKey)NameLookup.Get(225));
            }
        }

        public static NameValue Entry215 {
            get {
                return new NameValue((NameKey)NameLookup.Get(215));
            }
        }

        public static NameValue Entry227 {
            get {
                return new NameValue((NameKey)NameLookup.Get(227));
            }
        }

        public static NameValue Entry213 {
            get {
                return new NameValue((NameKey)NameLookup.Get(213));
            }
        }

        /// <summary>
        /// Entry13 shows again that an entry's position is independent of its index: it sits
        /// between Entry213 and Entry234.
        /// </summary>
        public static NameValue Entry13 {
            get {
                return new NameValue((NameKey)NameLookup.Get(13));
            }
        }

        public static NameValue Entry234 {
            get {
                return new NameValue((NameKey)NameLookup.Get(234));
            }
        }

        public static NameValue Entry214 {
            get {
                return new NameValue((NameKey)NameLookup.Get(214));
            }
        }

        public static NameValue Entry239 {
            get {
                return new NameValue((NameKey)NameLookup.Get(239));
            }
        }

        public static NameValue Entry224 {
            get {
                return new NameValue((NameKey)NameLookup.Get(224));
            }
        }

        public static NameValue Entry245 {
            get {
                return new NameValue((NameKey)NameLookup.Get(245));
            }
        }

        public static NameValue Entry269 {
            get {
                // Entry269 passes the largest index in the class. The compiler does not check any
                // of these literals against what NameLookup can resolve, so whatever Get does with
                // an index it cannot resolve happens only when the property is read.
                return new NameValue((NameKey)NameLookup.Get(269));
            }
        }
    }
}
