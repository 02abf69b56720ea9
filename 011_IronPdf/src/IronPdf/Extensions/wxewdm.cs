/*
 * Gets, sets and prints a group of codec-specific tag values that are stored on the wxewcs object
 * found at tiff.aqgfju, and passes every other tag to the wxewcl base. ykexkw writes incoming
 * values into that shared state, ykexkx reads the same fields back into wxewce arrays, and ykexky
 * formats them to a stream. A tag is matched by its distance from wxfbbf.ohecwr(233), which gives
 * cases 0 to 9, or by an exact match with wxfbbf.ohecwr(2380). A value stored by ykexkw is later
 * printed by ykexky only if tiff.dsgepo reports the matching bit.
 */
using System.IO;
using BitMiracle.LibTiff.Classic;

namespace IronPdf.Extensions
{
	internal sealed class wxewdm : wxewcl
	{
		/// <summary>
		/// Returns false for an over-long list or an unknown field descriptor; otherwise it stores
		/// the values, marks the field as set and returns true.
		/// </summary>
		public override bool ykexkw(wxewcf tiff, TiffTag tag, wxewce[] values)
		{
			uint[] offsets = null;
			uint index = 0u;
			uint count;
			wxewcs state = tiff.aqgfju as wxewcs;
			// The offset turns a contiguous run of tag numbers into case indexes 0 to 9; tags
			// outside that run fall to default.
			switch ((int)tag - wxfbbf.ohecwr(233))
			{
			case 0:
				state.vevqhh = values[0].elbxfi();
				break;
			case 1:
				state.vevqhf = values[0].elbxfm();
				break;
			case 2:
				state.vevqhg = values[0].elbxfm();
				break;
			case 3:
				state.vevqhs = values[0].elbxfk();
				break;
			case 4:
			// These three tags are kept by the base handler, so this handler stores nothing for
			// them.
			case 5:
			case 6:
				return base.ykexkw(tiff, tag, values);
			case 7:
				// values[0] holds the entry count and values[1] holds the array; a count of 0
				// skips the copy, so the previous count and entries stay, but the field is still
				// marked as set below.
				count = values[0].elbxfm();
				if (count == 0)
				{
					break;
				}
				// The count is capped at wxfbbf.ohecwr(7) because it is stored as a byte and
				// copied into a fixed state array; a larger count reports an error and stores
				// nothing.
				if (count > (uint)wxfbbf.ohecwr(7))
				{
					wxewcf.dsgeyt(tiff, tiff.aqgfka, wxfbbi.ohecxb("5ecb1e1f59b5b5b87e8962ab94d2fbd49cdc9ba9c1ef9429f151814f5a76cbb9", 61489), wxfbbi.ohecxb("ea14ad27205ad53e3bafcd6d59ff2777", 62592), new object[0]);
					return false;
				}
				state.vevqhm = (byte)count;
				offsets = values[1].elbxfv();
				// Only the first count entries are copied; for example, a count of 3 copies
				// offsets[0..2] into vevqhp and leaves later slots unchanged.
				for (index = 0u; index < count; index++)
				{
					state.vevqhp[(int)index] = offsets[(int)index];
				}
				break;
			case 8:
				count = values[0].elbxfm();
				if (count == 0)
				{
					break;
				}
				if (count > (uint)wxfbbf.ohecwr(7))
				{
					wxewcf.dsgeyt(tiff, tiff.aqgfka, wxfbbi.ohecxb("07a70f1f5b91e43c5a6fb785a63258f6", 61489), wxfbbi.ohecxb("64b707a365e1b9afc124a323ba7c2d840ccaa3b791e9e775", 60230), new object[0]);
					return false;
				}
				state.vevqhn = (byte)count;
				offsets = values[1].elbxfv();
				for (index = 0u; index < count; index++)
				{
					state.vevqhq[(int)index] = offsets[(int)index];
				}
				break;
			case 9:
				count = values[0].elbxfm();
				if (count == 0)
				{
					break;
				}
				if (count > (uint)wxfbbf.ohecwr(7))
				{
					wxewcf.dsgeyt(tiff, tiff.aqgfka, wxfbbi.ohecxb("", 61489), wxfbbi.ohecxb("", 62748), new object[0]);
					return false;
				}
				state.vevqho = (byte)count;
				offsets = values[1].elbxfv();
				for (index = 0u; index < count; index++)
				{
					state.vevqhr[(int)index] = offsets[(int)index];
				}
				break;
			default:
				if ((int)tag != wxfbbf.ohecwr(2380))
				{
					return base.ykexkw(tiff, tag, values);
				}
				// Both values go into the codec state and also into tiff.aqgfjp.htqreu, so the two
				// copies agree; vevqhj records that the pair was set explicitly.
				state.vevqhj = true;
				state.vevqhk = values[0].elbxfi();
				state.vevqhl = values[1].elbxfi();
				tiff.aqgfjp.htqreu[0] = state.vevqhk;
				tiff.aqgfjp.htqreu[1] = state.vevqhl;
				break;
			}
			// If no field descriptor is found, false is returned even though the state above has
			// already been changed.
			wxewci field = tiff.dsgevt(tag);
			if (field == null)
			{
				return false;
			}
			tiff.dsgepp(field.bwtfvg);
			// After the field bit is set, aqgfjn is ORed with the flag value from
			// wxfbbf.ohecwr(8).
			tiff.aqgfjn |= (wxewcj)wxfbbf.ohecwr(8);
			return true;
		}

		/// <summary>
		/// Mirrors ykexkw case by case and returns a new wxewce array; tags that this handler does
		/// not own go to the base.
		/// </summary>
		public override wxewce[] ykexkx(wxewcf tiff, TiffTag tag)
		{
			wxewcs state = tiff.aqgfju as wxewcs;
			wxewce[] result = null;
			switch ((int)tag - wxfbbf.ohecwr(233))
			{
			case 0:
				result = new wxewce[1];
				result[0].elbxfh(state.vevqhh);
				break;
			case 1:
				result = new wxewce[1];
				result[0].elbxfh(state.vevqhf);
				break;
			case 2:
				result = new wxewce[1];
				result[0].elbxfh(state.vevqhg);
				break;
			case 3:
				result = new wxewce[1];
				result[0].elbxfh(state.vevqhs);
				break;
			case 4:
			case 5:
			case 6:
				return base.ykexkx(tiff, tag);
			case 7:
				// List tags return two entries: the stored count, then the whole state array, not
				// trimmed to that count.
				result = new wxewce[wxfbbf.ohecwr(6)];
				result[0].elbxfh(state.vevqhm);
				result[1].elbxfh(state.vevqhp);
				break;
			case 8:
				result = new wxewce[wxfbbf.ohecwr(6)];
				result[0].elbxfh(state.vevqhn);
				result[1].elbxfh(state.vevqhq);
				break;
			case 9:
				result = new wxewce[wxfbbf.ohecwr(6)];
				result[0].elbxfh(state.vevqho);
				result[1].elbxfh(state.vevqhr);
				break;
			default:
				if ((int)tag != wxfbbf.ohecwr(2380))
				{
					return base.ykexkx(tiff, tag);
				}
				// The pair is filled by idsbea on first read unless vevqhi is already set.
				if (!state.vevqhi)
				{
					state.idsbea();
				}
				result = new wxewce[wxfbbf.ohecwr(6)];
				result[0].elbxfh(state.vevqhk);
				result[1].elbxfh(state.vevqhl);
				break;
			}
			return result;
		}

		/// <summary>
		/// Writes one formatted line per set field, checked bit by bit through tiff.dsgepo.
		/// </summary>
		public override void ykexky(wxewcf tiff, Stream stream, wxewcb flags)
		{
			wxewcs state = tiff.aqgfju as wxewcs;
			if (tiff.dsgepo(wxfbbf.ohecwr(112)))
			{
				wxewcf.dsgeoz(stream, wxfbbi.ohecxb("", 62892), new object[1] { state.vevqhf });
			}
			if (tiff.dsgepo(wxfbbf.ohecwr(113)))
			{
				wxewcf.dsgeoz(stream, wxfbbi.ohecxb("", 59162), new object[1] { state.vevqhg });
			}
			if (tiff.dsgepo(wxfbbf.ohecwr(114)))
			{
				wxewcf.dsgeoz(stream, wxfbbi.ohecxb("", 59968), new object[0]);
				// Each list is written as a header, one line per stored entry, then a closing
				// line; the byte index matches the byte-typed count.
				for (byte i = 0; i < state.vevqhm; i++)
				{
					wxewcf.dsgeoz(stream, wxfbbi.ohecxb("", 59995), new object[1] { state.vevqhp[i] });
				}
				wxewcf.dsgeoz(stream, wxfbbi.ohecxb("", 58782), new object[0]);
			}
			if (tiff.dsgepo(wxfbbf.ohecwr(115)))
			{
				wxewcf.dsgeoz(stream, wxfbbi.ohecxb("", 58885), new object[0]);
				for (byte i = 0; i < state.vevqhn; i++)
				{
					wxewcf.dsgeoz(stream, wxfbbi.ohecxb("", 59995), new object[1] { state.vevqhq[i] });
				}
				wxewcf.dsgeoz(stream, wxfbbi.ohecxb("", 58782), new object[0]);
			}
			if (tiff.dsgepo(wxfbbf.ohecwr(116)))
			{
				wxewcf.dsgeoz(stream, wxfbbi.ohecxb("", 59692), new object[0]);
				for (byte i = 0; i < state.vevqho; i++)
				{
					wxewcf.dsgeoz(stream, wxfbbi.ohecxb("", 59995), new object[1] { state.vevqhr[i] });
				}
				wxewcf.dsgeoz(stream, wxfbbi.ohecxb("", 58782), new object[0]);
			}
			if (tiff.dsgepo(wxfbbf.ohecwr(117)))
			{
				wxewcf.dsgeoz(stream, wxfbbi.ohecxb("", 59814), new object[1] { state.vevqhh });
			}
			if (tiff.dsgepo(wxfbbf.ohecwr(47)))
			{
				wxewcf.dsgeoz(stream, wxfbbi.ohecxb("", 60811), new object[1] { state.vevqhs });
			}
		}
	}
}
