/*
 * Maps between wxfajm values and uint codes through one static array indexed by the wxfajm value,
 * built the first time it is needed. Initialize fills the array from entryKeys, read as pairs: the
 * first member of each pair gives the slot and the second gives the stored code, both passed
 * through wxfbbf.ohecwr. ToKind and Contains scan the array for a code, while ToCode reads one
 * slot directly. Each of the three builds the array first if codes is still null.
 */
namespace IronPdf.Extensions { 
	internal sealed class CodeTable {
		internal static uint[] codes;

		/// <summary>
		/// Flat list of slot and code pairs, so its length must stay even; a slot listed twice
		/// keeps the code from its later pair.
		/// </summary>
		private static readonly int[] entryKeys = {
			0, 4505, 1, 4370, 6, 4450, 7, 4457, 2, 4454, 29, 4373, 5, 4409, 35, 232,
			8, 4371, 34, 4441, 17, 4428, 4, 4388, 73, 4405, 74, 4465, 75, 4482, 44, 4385,
			37, 4397, 76, 4444, 77, 4374, 78, 4394, 49, 4450, 79, 4438, 80, 4463, 81, 4383,
			82, 4360, 83, 4476, 84, 4480, 85, 4425, 86, 4478, 87, 4381, 88, 4430, 89, 4389,
			38, 4400, 50, 4506, 43, 4435, 90, 4507, 91, 4460, 92, 4429, 93, 4417, 42, 4446,
			94, 4358, 95, 4445, 16, 4392, 96, 4366, 46, 4474, 97, 4416, 3, 4362, 45, 4364,
			98, 4379, 99, 4382, 100, 4359, 101, 4475, 102, 4483, 103, 4456, 104, 4415, 105, 4393,
			106, 4427, 107, 187, 63, 4378, 64, 4422, 65, 4411, 108, 4508, 109, 4376, 110, 4449,
			60, 4399, 111, 4452, 112, 4375, 113, 4439, 114, 4467, 115, 4414, 116, 4401, 117, 4462,
			47, 4447, 118, 4356, 119, 4357, 120, 231, 121, 4471, 122, 4472, 123, 4369, 124, 4416,
			125, 4390, 126, 4461, 127, 4440, 128, 4432, 129, 4431, 130, 4466, 131, 4433, 132, 4469,
			133, 4459, 134, 4418, 55, 4436, 135, 4455, 136, 4412, 137, 4410, 138, 4408, 139, 4437,
			140, 4368, 141, 4479, 142, 4477, 143, 4380, 48, 4395, 144, 4424, 145, 4377, 146, 4468,
			147, 4391, 148, 4419, 51, 4372, 160, 4407, 67, 4384, 161, 4413, 162, 4420, 163, 4451,
			164, 4426, 165, 2646, 166, 4403, 167, 4442, 168, 4386, 169, 4398, 170, 4402, 2370, 4473,
			69, 4367, 1399, 4387, 1166, 4361, 66, 4448, 216, 4434, 68, 4355, 215, 4365, 212, 4470,
			41, 4443, 2443, 4404, 257, 4464, 2083, 4421, 2447, 4396, 258, 1395, 13, 4458, 2449, 4423,
			2450, 4406, 2240, 4363, 2303, 2601, 2455, 4481
		};

		private static void Initialize() {
			uint[] table = new uint[wxfbbf.ohecwr(2457)];
			for (int i = 0; i < entryKeys.Length; i += 2) {
				table[wxfbbf.ohecwr(entryKeys[i])] = (uint)wxfbbf.ohecwr(entryKeys[i + 1]);
			}
			// Written after the loop, so it overrides any pair that targets the same slot.
			table[wxfbbf.ohecwr(2451)] = uint.MaxValue;
			codes = table;
		}
		public static wxfajm ToKind(uint code) {
			if (codes == null) {
				Initialize();
			}
			// Returns the first matching index the scan reaches; slots that no pair filled still
			// hold 0, so a code of 0 can match one of them.
			for (int i = wxfbbf.ohecwr(0); i < codes.Length; i += wxfbbf.ohecwr(1)) {
				if (codes[i] == code) {
					return (wxfajm)i;
				}
			}
			return (wxfajm)(-1);
		}
		public static bool Contains(uint code) {
			if (codes == null) {
				Initialize();
			}
			for (int i = wxfbbf.ohecwr(0); i < codes.Length; i += wxfbbf.ohecwr(1)) {
				if (codes[i] == code) {
					return wxfbbf.ohecwr(1) != 0;
				}
			}
			return wxfbbf.ohecwr(0) != 0;
		}
		public static uint ToCode(wxfajm kind) {
			if (codes == null) {
				Initialize();
			}
			if ((int)kind > wxfbbf.ohecwr(2455)) {
				return (uint)wxfbbf.ohecwr(0);
			}
			return codes[(int)kind];
		}
	}
}
