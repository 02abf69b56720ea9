/*
 * Decodes marked-up character references in text. The static constructor fills a shared table from
 * number pairs: each even entry goes through jydelf.pobmof to make a key and each odd entry
 * through jydelg.pobmof to make a character. Decode scans for spans between a start marker and an
 * end marker and passes the text between them to DecodeEntity. DecodeEntity tries two numeric
 * prefix forms first, then the table. Decode copies the raw span back unchanged whenever
 * DecodeEntity yields char zero.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Text;

namespace IronPdf.Extensions
{
    internal class EntityDecoder
    {
        /// <summary>
        /// Shared, writable lookup from reference name to character. The static constructor fills
        /// it before any member runs, and DecodeEntity reads it with the Hashtable's default key
        /// equality.
        /// </summary>
        public static readonly Hashtable Entities;

        static EntityDecoder()
        {
            Entities = new Hashtable();

            // Pairs of encrypted entity name id and encoded character id.
            int[] ids =
            {
                260019, 467, 260074, 469, 260068, 202, 259989, 472, 260095, 473, 259968, 475, 259996, 477, 259982, 478, 259972, 271, 259977, 481, 260079, 483,
                259080, 485, 259074, 365, 259102, 621, 259098, 909, 259094, 910, 259089, 776, 259181, 911, 259174, 912, 259169, 622, 259196, 72, 259190, 248,
                260088, 913, 260083, 914, 260044, 915, 260038, 916, 260033, 732, 260060, 735, 260054, 734, 259887, 707, 259880, 746, 259873, 623, 259898, 183,
                258519, 205, 258512, 204, 258346, 270, 258339, 212, 258366, 625, 258360, 917, 258354, 626, 258315, 188, 258308, 189, 258333, 190, 258327, 192,
                259276, 193, 259269, 194, 259294, 195, 259288, 191, 259283, 197, 259119, 198, 259112, 196, 259105, 627, 259130, 918, 259124, 919, 259085, 920,
                259963, 268, 259957, 203, 259918, 206, 259911, 208, 259904, 213, 259930, 921, 259925, 211, 259758, 922, 259752, 672, 259746, 214, 259771, 886,
                259572, 923, 259534, 924, 259527, 925, 259522, 926, 259548, 927, 259542, 928, 259375, 929, 259368, 685, 259361, 930, 259387, 931, 259382, 932,
                259512, 933, 259505, 210, 259467, 272, 259462, 264, 259458, 934, 259483, 935, 259476, 936, 259565, 937, 259559, 938, 259552, 939, 259579, 940,
                259343, 209, 259336, 941, 259329, 675, 259354, 942, 259348, 648, 259439, 699, 259432, 15, 259426, 25, 259453, 943, 259448, 944, 259442, 945,
                259405, 946, 259399, 947, 259393, 948, 259417, 949, 259412, 950, 259408, 951, 259242, 952, 259237, 953, 259263, 954, 259256, 955, 259253, 956,
                258471, 957, 258468, 958, 258492, 959, 258489, 960, 258485, 961, 258447, 962, 258443, 963, 258435, 964, 258463, 965, 258459, 966, 258455, 266,
                259764, 967, 259726, 968, 259721, 969, 259715, 970, 259741, 971, 259733, 972, 259728, 973, 259820, 974, 259814, 975, 259809, 976, 259835, 977,
                258322, 978, 258415, 979, 258412, 980, 258409, 981, 258401, 982, 258430, 983, 258426, 984, 258419, 985, 258381, 986, 258377, 987, 258369, 988,
                248522, 989, 248531, 990, 248518, 991, 248376, 680, 248382, 992, 248335, 993, 248361, 994, 248512, 995, 248367, 996, 248356, 997, 248537, 998,
                248439, 999, 248433, 1000, 248394, 1001, 248388, 1002, 248415, 1003, 248409, 1004, 248401, 1005, 259500, 1006, 259495, 1007, 259490, 1008, 259517, 1009,
                259184, 1010, 259146, 1011, 259141, 1012, 259136, 1013, 259163, 1014, 259158, 1015, 259153, 1016, 260010, 1017, 260005, 1018, 260031, 1019, 260025, 1020,
                259828, 1021, 259791, 1022, 259785, 1023, 259782, 1024, 259777, 1025, 259805, 1026, 259799, 1027, 259792, 1028, 259626, 1029, 259621, 1030, 259647, 1031,
                259705, 1032, 259701, 1033, 259698, 1034, 259662, 1035, 259658, 1036, 259654, 1037, 259679, 1038, 259675, 1039, 259670, 1040, 259664, 1041, 258477, 1042,
                248331, 1043, 248328, 1044, 248325, 1045, 248321, 1046, 248349, 1047, 248344, 1048, 248339, 1049, 248430, 1050, 248424, 1051, 248417, 1052, 248444, 1053,
                259643, 1054, 259637, 1055, 259599, 1056, 259592, 1057, 259585, 546, 259612, 1058, 259607, 1059, 259603, 1060, 259692, 1061, 259686, 1062, 259711, 1063,
                259891, 42, 259854, 95, 259850, 41, 259845, 47, 259842, 112, 259871, 353, 259865, 382, 259859, 1064, 259948, 1065, 259941, 1066, 259936, 1067,
                258449, 1068, 258539, 1069, 258534, 1070, 258529, 1071, 258554, 1072, 258549, 1073, 258545, 1074, 258509, 1075, 258505, 1076, 258499, 1077, 258525, 1078,
                259250, 1079, 259212, 1080, 259206, 1081, 259200, 1082, 259226, 1083, 259220, 1084, 259309, 1085, 259302, 1086, 259327, 1087, 259320, 1088, 259313, 1089
            };

            // Reads the array two entries at a time, so the loop relies on the array having an
            // even length; an odd length would throw at ids[i + 1] during type initialisation.
            for (int i = 0; i < ids.Length; i += 2)
            {
                // The indexer overwrites rather than adds, so if two pairs give the same key, the
                // later pair wins.
                Entities[jydelf.pobmof(ids[i])] = (char)jydelg.pobmof(ids[i + 1]);
            }
        }

        public static char DecodeEntity(string name)
        {
            if (name.StartsWith(jydelf.pobmof(258397)))
            {
                try
                {
                    // A parse failure, a name too short for the Substring, or a value outside the
                    // char range under checked all throw. Each of these is caught below and turned
                    // into the fallback character.
                    return checked((char)int.Parse(name.Substring(jydelg.pobmof(2)), (NumberStyles)jydelg.pobmof(171)));
                }
                catch
                {
                    return (char)jydelg.pobmof(0);
                }
            }

            if (name.StartsWith(jydelf.pobmof(258394)))
            {
                try
                {
                    return checked((char)int.Parse(name.Substring(jydelg.pobmof(1))));
                }
                catch
                {
                    return (char)jydelg.pobmof(0);
                }
            }

            // A name missing from the table gives null here instead of throwing, and is sent to
            // the same fallback.
            object value = Entities[name];
            if (value == null)
                return (char)jydelg.pobmof(0);
            return (char)value;
        }

        public static string Decode(string text)
        {
            StringComparison comparison = (StringComparison)jydelg.pobmof(13);
            // Text with no start marker is returned as the same instance, without building
            // anything.
            int start = text.IndexOf(jydelf.pobmof(258392), comparison);
            if (start == -1)
                return text;

            StringBuilder result = new StringBuilder(text.Substring(jydelg.pobmof(0), start));
            while (true)
            {
                // The end marker is searched from the current start, so an end marker that appears
                // before any start marker is copied as plain text.
                int end = text.IndexOf(jydelf.pobmof(258390), start, comparison);
                if (end == -1)
                {
                    result.Append(text.Substring(start));
                    return result.ToString();
                }

                int next = text.IndexOf(jydelf.pobmof(258392), start + jydelg.pobmof(1), comparison);
                // When several start markers come before one end marker, only the last one is
                // decoded. For example, with starts at 2 and 5 and an end at 9, the text from 2 to
                // 5 is copied unchanged and decoding begins after 5.
                while (next != -1 && next < end)
                {
                    result.Append(text.Substring(start, next - start));
                    start = next;
                    next = text.IndexOf(jydelf.pobmof(258392), start + jydelg.pobmof(1), comparison);
                }

                char decoded = DecodeEntity(text.Substring(start + jydelg.pobmof(1), end - (start + jydelg.pobmof(1))));
                // If the end offset runs past the text length, decoding stops here and returns
                // what has been built so far, without the remaining span.
                if (text.Length < end + jydelg.pobmof(1))
                    return result.ToString();

                // An unresolved name keeps its full original span, markers included, so unknown
                // references pass through untouched.
                if (decoded == 0)
                    result.Append(text.Substring(start, end + jydelg.pobmof(1) - start));
                else
                    result.Append(decoded);

                // The next start is searched from the end marker onward, so text after a reference
                // is never decoded twice.
                start = text.IndexOf(jydelf.pobmof(258392), end, comparison);
                if (start == -1)
                {
                    result.Append(text.Substring(end + jydelg.pobmof(1)));
                    return result.ToString();
                }

                // Copies the plain text between this reference's end and the next start, then
                // loops to find that reference's end marker.
                result.Append(text.Substring(end + jydelg.pobmof(1), start - (end + jydelg.pobmof(1))));
            }
        }
    }
}
