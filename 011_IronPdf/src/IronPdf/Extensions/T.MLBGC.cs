/*
 * Keeps a lazily built table that maps tmlbeg values, used as indices, to uint codes, and looks it
 * up in both directions. BuildTable pairs each slot with the code at the same position. vacyce and
 * vacycf search forward from a code to an index, and vacycg reads back from an index. Each lookup
 * builds the table on first use if vjkubq is still null.
 */
namespace IronPdf.Extensions
{
    internal sealed class tmlbgc
    {
        internal static uint[] vjkubq;

        private static void BuildTable()
        {
            int[] slots =
            {
                0, 2, 4, 5, 1, 3, 33, 34, 7, 32, 16, 71, 72, 73, 74, 42, 36, 75, 76, 77,
                46, 78, 79, 80, 81, 82, 83, 84, 85, 86, 87, 88, 37, 47, 41, 89, 90, 91, 92, 40,
                93, 94, 15, 95, 43, 96, 6, 97, 98, 99, 100, 101, 102, 103, 104, 105, 106, 107, 61, 62,
                63, 108, 109, 110, 57, 111, 112, 113, 114, 115, 116, 117, 44, 118, 119, 120, 121, 122, 123, 124,
                125, 126, 127, 128, 129, 130, 131, 132, 133, 134, 52, 135, 136, 137, 138, 139, 140, 141, 142, 143,
                45, 144, 145, 146, 147, 148, 48, 151, 65, 152, 153, 154, 155, 156, 157, 158, 159, 160, 161, 526,
                67, 529, 658, 64, 528, 66, 400, 401, 60, 621, 710, 660, 719, 652, 12, 657, 656, 653, 736, 718,
                767
            };
            // A negative code stands for uint.MaxValue.
            int[] codes =
            {
                5127, 5012, 5092, 5099, 5096, 5015, 5051, 1183, 5013, 5083, 5070, 5030, 5047, 5107, 5124, 5027, 5039, 5086, 5016, 5036,
                5092, 5080, 5105, 5025, 5002, 5118, 5122, 5067, 5120, 5023, 5072, 5031, 5042, 5128, 5077, 5129, 5102, 5071, 5059, 5088,
                5000, 5087, 5034, 5008, 5116, 5058, 5004, 5006, 5021, 5024, 5001, 5117, 5125, 5098, 5057, 5035, 5069, 521, 5020, 5064,
                5053, 5130, 5018, 5091, 5041, 5094, 5017, 5081, 5109, 5056, 5043, 5104, 5089, 4998, 4999, 416, 5113, 5114, 5011, 5058,
                5032, 5103, 5082, 5074, 5073, 5108, 5075, 5111, 5101, 5060, 5078, 5097, 5054, 5052, 5050, 5079, 5010, 5121, 5119, 5022,
                5037, 5066, 5019, 5110, 5033, 5061, 5014, 5049, 5026, 5055, 5062, 5093, 5068, 1246, 5045, 5084, 5028, 5040, 5044, 5115,
                5009, 5029, 5003, 5090, 5076, 4997, 5007, 5112, 5085, 5046, 5106, 5063, 5038, 2136, 5100, 5065, 5048, -1, 5005, 637,
                5123
            };

            // Slots that are not listed keep the default 0. Because slots and codes are paired by
            // position, both arrays must stay the same length and in the same order.
            uint[] table = new uint[tmless.cilcdv(768)];
            for (int i = 0; i < slots.Length; i++)
            {
                table[tmless.cilcdv(slots[i])] = codes[i] < 0 ? uint.MaxValue : (uint)tmless.cilcdv(codes[i]);
            }
            vjkubq = table;
        }

        public static tmlbeg vacyce(uint code)
        {
            // The search starts at tmless.cilcdv(0) and steps by tmless.cilcdv(2), then returns
            // the first index whose entry equals the code. When a code is stored in more than one
            // visited slot, the lowest such index wins. A code that is not found yields
            // (tmlbeg)(-1).
            if (tmlbgc.vjkubq == null)
                tmlbgc.BuildTable();
            for (int index = tmless.cilcdv(0); index < tmlbgc.vjkubq.Length; index += tmless.cilcdv(2))
            {
                if (tmlbgc.vjkubq[index] == code)
                    return (tmlbeg)index;
            }
            return (tmlbeg)(-1);
        }

        public static bool vacycf(uint code)
        {
            // Applies the same scan as vacyce but reports only whether a match exists.
            if (tmlbgc.vjkubq == null)
                tmlbgc.BuildTable();
            for (int index = tmless.cilcdv(0); index < tmlbgc.vjkubq.Length; index += tmless.cilcdv(2))
            {
                if (tmlbgc.vjkubq[index] == code)
                    return tmless.cilcdv(2) != 0;
            }
            return tmless.cilcdv(0) != 0;
        }

        public static uint vacycg(tmlbeg kind)
        {
            if (tmlbgc.vjkubq == null)
                tmlbgc.BuildTable();
            // Indexes directly for any kind up to tmless.cilcdv(767) and returns tmless.cilcdv(0)
            // for anything larger.
            if ((int)kind <= tmless.cilcdv(767))
                return tmlbgc.vjkubq[(int)kind];
            return (uint)tmless.cilcdv(0);
        }
    }
}
