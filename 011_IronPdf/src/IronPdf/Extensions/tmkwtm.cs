/*
 * Lets a codec's private TIFF tags be set, read back and printed. Values are kept in a codec state
 * object held in the image's cnjwlc slot: tedxhy writes them, tedxhz reads them and tedxia writes
 * them out as text. Tags outside this handler's range are passed to the base class. Each method
 * casts cnjwlc to tmkwss, so if that slot holds something else the cast gives null and the first
 * field access throws.
 */
using System;
using System.IO;
using IronPdf;
using BitMiracle.LibTiff.Classic;
namespace IronPdf.Extensions
{
	internal sealed class tmkwtm : tmkwsl
	{
		/// <summary>
		/// Stores one tag's values in the codec state. The switch uses the tag's offset from a base
		/// tag number, so ten tags in a row map to cases 0 to 9, and one further tag is matched on
		/// its own in the default branch.
		/// </summary>
		public override bool tedxhy(tmkwsf tiff, TiffTag tag, tmkwse[] values)
		{
			tmkwss state = tiff.cnjwlc as tmkwss;
			switch ((int)tag - tmless.cilcdv(1184))
			{
			case 0:
				state.tjaxej = values[tmless.cilcdv(0)].yrcgtn();
				break;
			case 1:
				state.tjaxeh = values[tmless.cilcdv(0)].yrcgtr();
				break;
			case 2:
				state.tjaxei = values[tmless.cilcdv(0)].yrcgtr();
				break;
			case 3:
				state.tjaxeu = values[tmless.cilcdv(0)].yrcgtp();
				break;
			case 4:
			case 5:
			case 6:
				// These three offsets return the base result at once, so they skip the field
				// marking that follows the switch.
				return base.tedxhy(tiff, tag, values);
			case 7:
			{
				// A table tag arrives as a count in one value and the entries in another.
				uint count = values[tmless.cilcdv(0)].yrcgtr();
				if (count != 0)
				{
					// A count over the limit is reported through cckbnp, and the call returns
					// without changing the state. A zero count leaves the stored table as it was
					// but still marks the field as set.
					if (count > (uint)tmless.cilcdv(5))
					{
						tmkwsf.cckbnp(tiff, tiff.cnjwli, tmlesr.cilcds(238230), tmlesr.cilcds(238213), Array.Empty<object>());
						return tmless.cilcdv(0) != 0;
					}
					// The count is kept as a byte, and tedxhz and tedxia use it as the table's
					// length.
					tmkwss2_set(state, count);
					uint[] tables = values[tmless.cilcdv(2)].yrcgua();
					for (uint i = (uint)tmless.cilcdv(0); i < count; i += (uint)tmless.cilcdv(2))
					{
						state.tjaxer[(int)i] = tables[(int)i];
					}
				}
				break;
			}
			case 8:
			{
				uint count = values[tmless.cilcdv(0)].yrcgtr();
				if (count != 0)
				{
					if (count > (uint)tmless.cilcdv(5))
					{
						tmkwsf.cckbnp(tiff, tiff.cnjwli, tmlesr.cilcds(238230), tmlesr.cilcds(238241), Array.Empty<object>());
						return tmless.cilcdv(0) != 0;
					}
					// Works like the previous case, but the count is stored directly instead of
					// through tmkwss2_set.
					state.tjaxep = (byte)count;
					uint[] tables = values[tmless.cilcdv(2)].yrcgua();
					for (uint i = (uint)tmless.cilcdv(0); i < count; i += (uint)tmless.cilcdv(2))
					{
						state.tjaxes[(int)i] = tables[(int)i];
					}
				}
				break;
			}
			case 9:
			{
				uint count = values[tmless.cilcdv(0)].yrcgtr();
				if (count != 0)
				{
					if (count > (uint)tmless.cilcdv(5))
					{
						tmkwsf.cckbnp(tiff, tiff.cnjwli, tmlesr.cilcds(238230), tmlesr.cilcds(238158), Array.Empty<object>());
						return tmless.cilcdv(0) != 0;
					}
					state.tjaxeq = (byte)count;
					uint[] tables = values[tmless.cilcdv(2)].yrcgua();
					for (uint i = (uint)tmless.cilcdv(0); i < count; i += (uint)tmless.cilcdv(2))
					{
						state.tjaxet[(int)i] = tables[(int)i];
					}
				}
				break;
			}
			default:
				// Only one tag beyond the ten offsets is handled here. It sets the tjaxel flag and
				// stores two values, which are also copied into tiff.cnjwkx.dtswyt so that both
				// places hold the same pair.
				if ((int)tag != tmless.cilcdv(3053))
				{
					return base.tedxhy(tiff, tag, values);
				}
				state.tjaxel = tmless.cilcdv(2) != 0;
				state.tjaxem = values[tmless.cilcdv(0)].yrcgtn();
				state.tjaxen = values[tmless.cilcdv(2)].yrcgtn();
				tiff.cnjwkx.dtswyt[tmless.cilcdv(0)] = state.tjaxem;
				tiff.cnjwkx.dtswyt[tmless.cilcdv(2)] = state.tjaxen;
				break;
			}
			// An unknown tag makes the call fail. Otherwise cckbel records the field's bit, and a
			// flag is OR-ed into cnjwkv so its other bits stay as they were.
			tmkwsi field = tiff.cckbkp(tag);
			if (field == null)
			{
				return tmless.cilcdv(0) != 0;
			}
			tiff.cckbel(field.mjyftf);
			tiff.cnjwkv = (tmkwsj)((int)tiff.cnjwkv | tmless.cilcdv(7));
			return tmless.cilcdv(2) != 0;
		}

		/// <summary>
		/// Narrows the count to a byte and stores it as the first table's length.
		/// </summary>
		private static void tmkwss2_set(tmkwss state, uint count)
		{
			state.tjaxeo = (byte)count;
		}

		/// <summary>
		/// Reads a tag back, mirroring tedxhy. A single-value tag fills one slot of a new array. A
		/// table tag puts its count in that slot and the table array in the next one.
		/// </summary>
		public override tmkwse[] tedxhz(tmkwsf tiff, TiffTag tag)
		{
			tmkwss state = tiff.cnjwlc as tmkwss;
			tmkwse[] array = null;
			switch ((int)tag - tmless.cilcdv(1184))
			{
			case 0:
				array = new tmkwse[tmless.cilcdv(2)];
				array[tmless.cilcdv(0)].yrcgtm(state.tjaxej);
				break;
			case 1:
				array = new tmkwse[tmless.cilcdv(2)];
				array[tmless.cilcdv(0)].yrcgtm(state.tjaxeh);
				break;
			case 2:
				array = new tmkwse[tmless.cilcdv(2)];
				array[tmless.cilcdv(0)].yrcgtm(state.tjaxei);
				break;
			case 3:
				array = new tmkwse[tmless.cilcdv(2)];
				array[tmless.cilcdv(0)].yrcgtm(state.tjaxeu);
				break;
			case 4:
			case 5:
			case 6:
				return base.tedxhz(tiff, tag);
			case 7:
				array = new tmkwse[tmless.cilcdv(4)];
				array[tmless.cilcdv(0)].yrcgtm(state.tjaxeo);
				array[tmless.cilcdv(2)].yrcgtm(state.tjaxer);
				break;
			case 8:
				array = new tmkwse[tmless.cilcdv(4)];
				array[tmless.cilcdv(0)].yrcgtm(state.tjaxep);
				array[tmless.cilcdv(2)].yrcgtm(state.tjaxes);
				break;
			case 9:
				array = new tmkwse[tmless.cilcdv(4)];
				array[tmless.cilcdv(0)].yrcgtm(state.tjaxeq);
				array[tmless.cilcdv(2)].yrcgtm(state.tjaxet);
				break;
			default:
				if ((int)tag != tmless.cilcdv(3053))
				{
					return base.tedxhz(tiff, tag);
				}
				// When tjaxek is false, yexwcx runs before the pair is read, so reading this tag
				// can change the state.
				if (!state.tjaxek)
				{
					state.yexwcx();
				}
				array = new tmkwse[tmless.cilcdv(4)];
				array[tmless.cilcdv(0)].yrcgtm(state.tjaxem);
				array[tmless.cilcdv(2)].yrcgtm(state.tjaxen);
				break;
			}
			return array;
		}

		/// <summary>
		/// Writes the codec's tags to a stream, each one only when cckbek reports its field as set.
		/// A table is written as an opening line, one line per entry up to its stored byte count,
		/// and then a closing line.
		/// </summary>
		public override void tedxia(tmkwsf tiff, Stream stream, tmkwsb flags)
		{
			tmkwss state = tiff.cnjwlc as tmkwss;
			if (tiff.cckbek(tmless.cilcdv(112)))
			{
				object[] args = new object[tmless.cilcdv(2)];
				args[tmless.cilcdv(0)] = state.tjaxeh;
				tmkwsf.cckbdw(stream, tmlesr.cilcds(238187), args);
			}
			if (tiff.cckbek(tmless.cilcdv(113)))
			{
				object[] args = new object[tmless.cilcdv(2)];
				args[tmless.cilcdv(0)] = state.tjaxei;
				tmkwsf.cckbdw(stream, tmlesr.cilcds(238089), args);
			}
			if (tiff.cckbek(tmless.cilcdv(114)))
			{
				tmkwsf.cckbdw(stream, tmlesr.cilcds(238549), Array.Empty<object>());
				for (byte i = (byte)tmless.cilcdv(0); i < state.tjaxeo; i = (byte)(i + tmless.cilcdv(2)))
				{
					object[] args = new object[tmless.cilcdv(2)];
					args[tmless.cilcdv(0)] = state.tjaxer[(int)i];
					tmkwsf.cckbdw(stream, tmlesr.cilcds(238532), args);
				}
				tmkwsf.cckbdw(stream, tmlesr.cilcds(238529), Array.Empty<object>());
			}
			if (tiff.cckbek(tmless.cilcdv(115)))
			{
				tmkwsf.cckbdw(stream, tmlesr.cilcds(238531), Array.Empty<object>());
				for (byte i = (byte)tmless.cilcdv(0); i < state.tjaxep; i = (byte)(i + tmless.cilcdv(2)))
				{
					object[] args = new object[tmless.cilcdv(2)];
					args[tmless.cilcdv(0)] = state.tjaxes[(int)i];
					tmkwsf.cckbdw(stream, tmlesr.cilcds(238532), args);
				}
				tmkwsf.cckbdw(stream, tmlesr.cilcds(238529), Array.Empty<object>());
			}
			if (tiff.cckbek(tmless.cilcdv(116)))
			{
				tmkwsf.cckbdw(stream, tmlesr.cilcds(238579), Array.Empty<object>());
				for (byte i = (byte)tmless.cilcdv(0); i < state.tjaxeq; i = (byte)(i + tmless.cilcdv(2)))
				{
					object[] args = new object[tmless.cilcdv(2)];
					args[tmless.cilcdv(0)] = state.tjaxet[(int)i];
					tmkwsf.cckbdw(stream, tmlesr.cilcds(238532), args);
				}
				tmkwsf.cckbdw(stream, tmlesr.cilcds(238529), Array.Empty<object>());
			}
			if (tiff.cckbek(tmless.cilcdv(117)))
			{
				object[] args = new object[tmless.cilcdv(2)];
				args[tmless.cilcdv(0)] = state.tjaxej;
				tmkwsf.cckbdw(stream, tmlesr.cilcds(238563), args);
			}
			if (tiff.cckbek(tmless.cilcdv(44)))
			{
				object[] args = new object[tmless.cilcdv(2)];
				args[tmless.cilcdv(0)] = state.tjaxeu;
				tmkwsf.cckbdw(stream, tmlesr.cilcds(238492), args);
			}
		}
	}
}
