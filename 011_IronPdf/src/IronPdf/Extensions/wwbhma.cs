/*
 * Handles setting and reading codec-specific TIFF tags on a directory whose codec state in podqud
 * is a wwbhll. yrijjk stores incoming values in state fields and then either returns at once or
 * runs a shared tail that marks the field as set and ORs a flag into podqtw. yrijjl reads the same
 * fields back into one- or two-element wwbhky arrays. Any tag not handled here goes to the base
 * class. Reading the tag compared with dulxbi(343) first calls FixupSubsampling, which may compute
 * that tag from the codec state and store it.
 */
using System;
using BitMiracle.LibTiff.Classic;

namespace IronPdf.Extensions
{
	internal class wwbhma : wwbhlf
	{
		public override bool yrijjk(wwbhkz directory, TiffTag tag, wwbhky[] values)
		{
			// The as cast gives null if podqud holds another state type, so every branch below
			// that touches state needs the directory to carry a wwbhll.
			wwbhll state = directory.podqud as wwbhll;
			if ((int)tag > wwbpct.dulxbi(556))
			{
				if ((int)tag == wwbpct.dulxbi(343))
				{
					// Marking this tag as set explicitly makes FixupSubsampling return early, so a
					// later read will not overwrite the stored value.
					state.hsrmvo = wwbpct.dulxbi(1) != 0;
					return base.yrijjk(directory, tag, values);
				}
				// Two switches with different bases map neighbouring tags to cases 0–3 here and
				// 0–2 in the inner switch; a tag that fits neither goes to the base handler.
				switch ((int)tag - wwbpct.dulxbi(560))
				{
					case 0:
						state.hsrmvp = values[wwbpct.dulxbi(0)].atxt();
						break;
					case 1:
						wwbhkz.tgbmyy(out state.hsrmvq, values[wwbpct.dulxbi(0)].ToString());
						break;
					case 2:
						state.hsrmvr = values[wwbpct.dulxbi(0)].atxt();
						break;
					case 3:
						wwbhkz.tgbmyy(out state.hsrmvs, values[wwbpct.dulxbi(0)].ToString());
						break;
					default:
						switch ((int)tag - wwbpct.dulxbi(557))
						{
							case 0:
								state.hsrmvl = values[wwbpct.dulxbi(0)].atxt();
								// These three tags return true straight away, so unlike the cases
								// that break they skip tgbmze and the podqtw flag in the shared
								// tail.
								return wwbpct.dulxbi(1) != 0;
							case 1:
								state.hsrmvm = (wwbhkk)values[wwbpct.dulxbi(0)].atxr();
								// nsjojh is called after hsrmvm changes, as it is after the base
								// handler stores the dulxbi(20) tag.
								state.nsjojh();
								return wwbpct.dulxbi(1) != 0;
							case 2:
								state.hsrmvn = (wwbhkm)values[wwbpct.dulxbi(0)].atxr();
								return wwbpct.dulxbi(1) != 0;
						}
						return base.yrijjk(directory, tag, values);
				}
			}
			else if ((int)tag == wwbpct.dulxbi(20))
			{
				// The base stores the value first, so nsjojh sees the updated directory.
				bool result = base.yrijjk(directory, tag, values);
				state.nsjojh();
				return result;
			}
			else if ((int)tag == wwbpct.dulxbi(556))
			{
				// values[0] holds the byte count and values[1] the bytes; a zero count returns
				// false and leaves any earlier buffer and count in place.
				int length = values[wwbpct.dulxbi(0)].atxt();
				if (length == 0)
				{
					return wwbpct.dulxbi(0) != 0;
				}
				// A new array is allocated and length bytes are copied into it, so values[1] must
				// hold at least length bytes or BlockCopy throws.
				state.hsrmvj = new byte[length];
				Buffer.BlockCopy(values[wwbpct.dulxbi(1)].cerovg(), wwbpct.dulxbi(0), state.hsrmvj, wwbpct.dulxbi(0), length);
				state.hsrmvk = length;
				directory.tgbmze(wwbpct.dulxbi(115));
			}
			else
			{
				return base.yrijjk(directory, tag, values);
			}
			// Shared tail for cases that break: it fails if the directory has no field info for
			// the tag, otherwise it marks the field as set and ORs the flag into podqtw.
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
			wwbhll state = directory.podqud as wwbhll;
			wwbhky[] result = null;
			// Tags above dulxbi(343) go to the switches; the others are checked for equality with
			// dulxbi(556) and dulxbi(343) before falling back to the base.
			if ((int)tag > wwbpct.dulxbi(343))
			{
				switch ((int)tag - wwbpct.dulxbi(560))
				{
					case 0:
						result = new wwbhky[wwbpct.dulxbi(1)];
						result[wwbpct.dulxbi(0)].cerovf(state.hsrmvp);
						break;
					case 1:
						result = new wwbhky[wwbpct.dulxbi(1)];
						result[wwbpct.dulxbi(0)].cerovf(state.hsrmvq);
						break;
					case 2:
						result = new wwbhky[wwbpct.dulxbi(1)];
						result[wwbpct.dulxbi(0)].cerovf(state.hsrmvr);
						break;
					case 3:
						result = new wwbhky[wwbpct.dulxbi(1)];
						result[wwbpct.dulxbi(0)].cerovf(state.hsrmvs);
						break;
					default:
						switch ((int)tag - wwbpct.dulxbi(557))
						{
							case 0:
								result = new wwbhky[wwbpct.dulxbi(1)];
								result[wwbpct.dulxbi(0)].cerovf(state.hsrmvl);
								break;
							case 1:
								result = new wwbhky[wwbpct.dulxbi(1)];
								result[wwbpct.dulxbi(0)].cerovf(state.hsrmvm);
								break;
							case 2:
								result = new wwbhky[wwbpct.dulxbi(1)];
								result[wwbpct.dulxbi(0)].cerovf(state.hsrmvn);
								break;
							default:
								return base.yrijjl(directory, tag);
						}
						break;
				}
			}
			else if ((int)tag == wwbpct.dulxbi(556))
			{
				// The result is the count followed by the buffer, the same layout yrijjk accepts.
				result = new wwbhky[wwbpct.dulxbi(2)];
				result[wwbpct.dulxbi(0)].cerovf(state.hsrmvk);
				result[wwbpct.dulxbi(1)].cerovf(state.hsrmvj);
			}
			else if ((int)tag == wwbpct.dulxbi(343))
			{
				FixupSubsampling(directory);
				return base.yrijjl(directory, tag);
			}
			else
			{
				return base.yrijjl(directory, tag);
			}
			return result;
		}

		/// <summary>
		/// Calls nsjojg(false, false), then goes on only when hsrmvg.xixoms is true, the tag was
		/// not set explicitly, and podqty.fvloji equals dulxbi(32).
		/// </summary>
		private static void FixupSubsampling(wwbhkz directory)
		{
			wwbhll state = directory.podqud as wwbhll;
			state.nsjojg(wwbpct.dulxbi(0) != 0, wwbpct.dulxbi(0) != 0);
			if (!state.hsrmvg.xixoms || state.hsrmvo || (int)directory.podqty.fvloji != wwbpct.dulxbi(32))
			{
				return;
			}
			// This flag is set before the read, so a failed read still stops later calls from
			// trying again.
			state.hsrmvo = wwbpct.dulxbi(1) != 0;
			// tgbngp decides whether to read the first item through tgbndt or tgbnds; if that read
			// fails, the tag is left as it was.
			if (directory.tgbngp())
			{
				if (!directory.tgbndt(wwbpct.dulxbi(0)))
				{
					return;
				}
			}
			else if (!directory.tgbnds(wwbpct.dulxbi(0)))
			{
				return;
			}
			// The pair hsrmvh and hsrmvi, filled during the read, becomes the tag's value, and
			// podqua is then reset to -1.
			directory.tgbnhl((TiffTag)wwbpct.dulxbi(343), new object[wwbpct.dulxbi(2)] { state.hsrmvh, state.hsrmvi });
			directory.podqua = -1;
		}
	}
}
