/*
 * Handles setting and reading tags for a directory whose codec state is a wwbhlm. Tags are mapped
 * to cases by subtracting dulxbi(171). Cases 0–3 are scalar fields, 4–6 go to the base, and 7–9
 * are short arrays copied into fixed state arrays with a byte count. The dulxbi(343) tag is a pair
 * that is also written into podqty.fvlokk. yrijjl mirrors this layout, and for the pair it first
 * calls atyw when hsrmws is false.
 */
using BitMiracle.LibTiff.Classic;

namespace IronPdf.Extensions
{
	internal class wwbhmg : wwbhlf
	{
		public override bool yrijjk(wwbhkz directory, TiffTag tag, wwbhky[] values)
		{
			wwbhlm state = directory.podqud as wwbhlm;
			uint count;
			uint index;
			uint[] offsets;
			switch ((int)tag - wwbpct.dulxbi(171))
			{
				case 0:
					state.hsrmwr = values[wwbpct.dulxbi(0)].cerovf();
					break;
				case 1:
					state.hsrmwp = values[wwbpct.dulxbi(0)].atxu();
					break;
				case 2:
					state.hsrmwq = values[wwbpct.dulxbi(0)].atxu();
					break;
				case 3:
					state.hsrmxc = values[wwbpct.dulxbi(0)].atxs();
					break;
				case 4:
				case 5:
				case 6:
					return base.yrijjk(directory, tag, values);
				case 7:
					// A zero count breaks to the shared tail, so the field is marked as set while
					// the stored count and array stay unchanged.
					count = values[wwbpct.dulxbi(0)].atxu();
					if (count == 0u)
					{
						break;
					}
					// An oversized count is reported through tgbnii and returns false before
					// anything is stored, so only bounded counts reach the byte cast and the copy
					// loop.
					if (count > (uint)wwbpct.dulxbi(3))
					{
						wwbhkz.tgbnii(directory, directory.podquj, wwbpcs.dulxbi(15584), wwbpcs.dulxbi(15601));
						return wwbpct.dulxbi(0) != 0;
					}
					state.hsrmww = (byte)count;
					offsets = values[wwbpct.dulxbi(1)].atyc();
					// Copies count entries from values[1], so both that array and hsrmwz must hold
					// at least count elements.
					for (index = (uint)wwbpct.dulxbi(0); index < count; index += (uint)wwbpct.dulxbi(1))
					{
						state.hsrmwz[index] = offsets[index];
					}
					break;
				case 8:
					count = values[wwbpct.dulxbi(0)].atxu();
					if (count == 0u)
					{
						break;
					}
					if (count > (uint)wwbpct.dulxbi(3))
					{
						wwbhkz.tgbnii(directory, directory.podquj, wwbpcs.dulxbi(15584), wwbpcs.dulxbi(15533));
						return wwbpct.dulxbi(0) != 0;
					}
					state.hsrmwx = (byte)count;
					offsets = values[wwbpct.dulxbi(1)].atyc();
					for (index = (uint)wwbpct.dulxbi(0); index < count; index += (uint)wwbpct.dulxbi(1))
					{
						state.hsrmxa[index] = offsets[index];
					}
					break;
				case 9:
					count = values[wwbpct.dulxbi(0)].atxu();
					if (count == 0u)
					{
						break;
					}
					if (count > (uint)wwbpct.dulxbi(3))
					{
						wwbhkz.tgbnii(directory, directory.podquj, wwbpcs.dulxbi(15584), wwbpcs.dulxbi(15496));
						return wwbpct.dulxbi(0) != 0;
					}
					state.hsrmwy = (byte)count;
					offsets = values[wwbpct.dulxbi(1)].atyc();
					for (index = (uint)wwbpct.dulxbi(0); index < count; index += (uint)wwbpct.dulxbi(1))
					{
						state.hsrmxb[index] = offsets[index];
					}
					break;
				default:
					if ((int)tag != wwbpct.dulxbi(343))
					{
						return base.yrijjk(directory, tag, values);
					}
					// hsrmwt records that the pair was set explicitly; the pair is also copied
					// into podqty.fvlokk, so the directory and the state hold the same values.
					state.hsrmwt = wwbpct.dulxbi(1) != 0;
					state.hsrmwu = values[wwbpct.dulxbi(0)].cerovf();
					state.hsrmwv = values[wwbpct.dulxbi(1)].cerovf();
					directory.podqty.fvlokk[wwbpct.dulxbi(0)] = state.hsrmwu;
					directory.podqty.fvlokk[wwbpct.dulxbi(1)] = state.hsrmwv;
					break;
			}
			// Shared tail: false if the tag has no field info, otherwise mark the field as set and
			// OR the flag into podqtw.
			wwbhlc fieldInfo = directory.tgbnfi(tag);
			if (fieldInfo == null)
			{
				return wwbpct.dulxbi(0) != 0;
			}
			directory.tgbmze(fieldInfo.lmvvlw);
			directory.podqtw = (wwbhld)((int)directory.podqtw | wwbpct.dulxbi(4));
			return wwbpct.dulxbi(1) != 0;
		}

		public override wwbhky[] yrijjl(wwbhkz directory, TiffTag tag)
		{
			wwbhlm state = directory.podqud as wwbhlm;
			wwbhky[] result = null;
			switch ((int)tag - wwbpct.dulxbi(171))
			{
				case 0:
					result = new wwbhky[wwbpct.dulxbi(1)];
					result[wwbpct.dulxbi(0)].cerovf(state.hsrmwr);
					break;
				case 1:
					result = new wwbhky[wwbpct.dulxbi(1)];
					result[wwbpct.dulxbi(0)].cerovf(state.hsrmwp);
					break;
				case 2:
					result = new wwbhky[wwbpct.dulxbi(1)];
					result[wwbpct.dulxbi(0)].cerovf(state.hsrmwq);
					break;
				case 3:
					result = new wwbhky[wwbpct.dulxbi(1)];
					result[wwbpct.dulxbi(0)].cerovf(state.hsrmxc);
					break;
				case 4:
				case 5:
				case 6:
					return base.yrijjl(directory, tag);
				case 7:
					// Returns the stored count and then the whole array; entries past the count
					// are included as they stand.
					result = new wwbhky[wwbpct.dulxbi(2)];
					result[wwbpct.dulxbi(0)].cerovf(state.hsrmww);
					result[wwbpct.dulxbi(1)].cerovf(state.hsrmwz);
					break;
				case 8:
					result = new wwbhky[wwbpct.dulxbi(2)];
					result[wwbpct.dulxbi(0)].cerovf(state.hsrmwx);
					result[wwbpct.dulxbi(1)].cerovf(state.hsrmxa);
					break;
				case 9:
					result = new wwbhky[wwbpct.dulxbi(2)];
					result[wwbpct.dulxbi(0)].cerovf(state.hsrmwy);
					result[wwbpct.dulxbi(1)].cerovf(state.hsrmxb);
					break;
				default:
					if ((int)tag != wwbpct.dulxbi(343))
					{
						return base.yrijjl(directory, tag);
					}
					// While hsrmws is false, atyw runs first, so the returned pair holds whatever
					// atyw leaves in hsrmwu and hsrmwv.
					if (!state.hsrmws)
					{
						state.atyw();
					}
					result = new wwbhky[wwbpct.dulxbi(2)];
					result[wwbpct.dulxbi(0)].cerovf(state.hsrmwu);
					result[wwbpct.dulxbi(1)].cerovf(state.hsrmwv);
					break;
			}
			return result;
		}
	}
}
