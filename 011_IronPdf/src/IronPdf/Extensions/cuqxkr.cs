/*
 * Handles codec-specific TIFF tags for the codec object held by the TIFF handle. One method stores
 * incoming tag values into the codec's fields, another packs those fields back into value arrays,
 * and a third prints the set ones to a text stream. Each method picks its case from the tag's
 * distance from a fixed base tag. Tags outside that range, except one extra tag, go to the base
 * class, and so do the three middle cases. After a successful store, the tag's field bit is marked
 * as set and a flag is ORed into the handle's status.
 */
using System.IO;
using BitMiracle.LibTiff.Classic;

namespace IronPdf.Extensions
{
	internal sealed class cuqxkr : cuqxjq
	{
		/// <summary>
		/// The codec comes from an `as` cast of the handle's codec slot, so a handle holding
		/// another codec type gives null here.
		/// </summary>
		public override bool uqpjvu(cuqxjk tif, BitMiracle.LibTiff.Classic.TiffTag tag, cuqxjj[] values)
		{
			cuqxjx codec = tif.cqyjbk as cuqxjx;
			uint count;
			uint[] offsets;
			switch ((int)tag - curcik.emplcv(240))
			{
			case 0:
				codec.vvspmn = values[curcik.emplcv(0)].pjbews();
				break;
			case 1:
				codec.vvspml = values[curcik.emplcv(0)].pjbeww();
				break;
			case 2:
				codec.vvspmm = values[curcik.emplcv(0)].pjbeww();
				break;
			case 3:
				codec.vvspmy = values[curcik.emplcv(0)].pjbewu();
				break;
			case 4:
			case 5:
			case 6:
				return base.uqpjvu(tif, tag, values);
			case 7:
				// The first value is an element count. A zero count leaves the codec's array
				// untouched. A count above a fixed cap is reported through the handle's error hook
				// and rejected before any copy, so the stored byte count and the copied range stay
				// within that cap.
				count = values[curcik.emplcv(0)].pjbeww();
				if (count != 0U)
				{
					if (count > (uint)curcik.emplcv(4))
					{
						cuqxjk.wbxwqw(tif, tif.cqyjbq, curcin.empldf("", 61959), curcin.empldf("", 62997), new object[curcik.emplcv(0)]);
						return curcik.emplcv(0) != 0;
					}
					// The count is kept as a byte beside the array, and the printing method loops
					// only up to it.
					codec.vvspms = (byte)count;
					// The second value holds the entries, and only the first `count` of them are
					// copied.
					offsets = values[curcik.emplcv(1)].pjbexf();
					for (uint i = (uint)curcik.emplcv(0); i < count; i += (uint)curcik.emplcv(1))
					{
						codec.vvspmv[(int)i] = offsets[(int)i];
					}
				}
				break;
			case 8:
				// Same count check, cap and copy as the case above, applied to the codec's second
				// array.
				count = values[curcik.emplcv(0)].pjbeww();
				if (count != 0U)
				{
					if (count > (uint)curcik.emplcv(4))
					{
						cuqxjk.wbxwqw(tif, tif.cqyjbq, curcin.empldf("", 61959), curcin.empldf("", 58995), new object[curcik.emplcv(0)]);
						return curcik.emplcv(0) != 0;
					}
					codec.vvspmt = (byte)count;
					offsets = values[curcik.emplcv(1)].pjbexf();
					for (uint i = (uint)curcik.emplcv(0); i < count; i += (uint)curcik.emplcv(1))
					{
						codec.vvspmw[(int)i] = offsets[(int)i];
					}
				}
				break;
			case 9:
				// Same count check, cap and copy again, applied to the codec's third array.
				count = values[curcik.emplcv(0)].pjbeww();
				if (count != 0U)
				{
					if (count > (uint)curcik.emplcv(4))
					{
						cuqxjk.wbxwqw(tif, tif.cqyjbq, curcin.empldf("", 61959), curcin.empldf("", 63686), new object[curcik.emplcv(0)]);
						return curcik.emplcv(0) != 0;
					}
					codec.vvspmu = (byte)count;
					offsets = values[curcik.emplcv(1)].pjbexf();
					for (uint i = (uint)curcik.emplcv(0); i < count; i += (uint)curcik.emplcv(1))
					{
						codec.vvspmx[(int)i] = offsets[(int)i];
					}
				}
				break;
			default:
				// One tag outside the offset range is handled here. It sets a flag on the codec
				// and stores two values, mirroring each into an array on the handle's directory as
				// well.
				if ((int)tag != curcik.emplcv(2388))
				{
					return base.uqpjvu(tif, tag, values);
				}
				codec.vvspmp = (curcik.emplcv(1) != 0);
				codec.vvspmq = values[curcik.emplcv(0)].pjbews();
				tif.cqyjbf.poebos[curcik.emplcv(0)] = codec.vvspmq;
				codec.vvspmr = values[curcik.emplcv(1)].pjbews();
				tif.cqyjbf.poebos[curcik.emplcv(1)] = codec.vvspmr;
				break;
			}
			// Reached only after a case has stored its values. If the tag has no field definition,
			// the failure result is returned and nothing is marked.
			cuqxjn field = tif.wbxwnw(tag);
			if (field == null)
			{
				return curcik.emplcv(0) != 0;
			}
			tif.wbxwhs(field.likugs);
			tif.cqyjbd |= (cuqxjo)curcik.emplcv(5);
			return curcik.emplcv(1) != 0;
		}

		/// <summary>
		/// Builds the value array for a codec tag and hands every tag it does not own to the base
		/// class. For the array tags the count comes first and the codec's whole array second, so
		/// callers must use the count to know how many entries are valid.
		/// </summary>
		public override cuqxjj[] uqpjvv(cuqxjk tif, BitMiracle.LibTiff.Classic.TiffTag tag)
		{
			cuqxjx codec = tif.cqyjbk as cuqxjx;
			cuqxjj[] array = null;
			switch ((int)tag - curcik.emplcv(240))
			{
			case 0:
				array = new cuqxjj[curcik.emplcv(1)];
				array[curcik.emplcv(0)].pjbewr(codec.vvspmn);
				break;
			case 1:
				array = new cuqxjj[curcik.emplcv(1)];
				array[curcik.emplcv(0)].pjbewr(codec.vvspml);
				break;
			case 2:
				array = new cuqxjj[curcik.emplcv(1)];
				array[curcik.emplcv(0)].pjbewr(codec.vvspmm);
				break;
			case 3:
				array = new cuqxjj[curcik.emplcv(1)];
				array[curcik.emplcv(0)].pjbewr(codec.vvspmy);
				break;
			case 4:
			case 5:
			case 6:
				return base.uqpjvv(tif, tag);
			case 7:
				array = new cuqxjj[curcik.emplcv(3)];
				array[curcik.emplcv(0)].pjbewr(codec.vvspms);
				array[curcik.emplcv(1)].pjbewr(codec.vvspmv);
				break;
			case 8:
				array = new cuqxjj[curcik.emplcv(3)];
				array[curcik.emplcv(0)].pjbewr(codec.vvspmt);
				array[curcik.emplcv(1)].pjbewr(codec.vvspmw);
				break;
			case 9:
				array = new cuqxjj[curcik.emplcv(3)];
				array[curcik.emplcv(0)].pjbewr(codec.vvspmu);
				array[curcik.emplcv(1)].pjbewr(codec.vvspmx);
				break;
			default:
				if ((int)tag != curcik.emplcv(2388))
				{
					return base.uqpjvv(tif, tag);
				}
				// If the codec's ready flag is not yet set, a codec method is called first to
				// produce the two values before they are read.
				if (!codec.vvspmo)
				{
					codec.vjnxvf();
				}
				array = new cuqxjj[curcik.emplcv(3)];
				array[curcik.emplcv(0)].pjbewr(codec.vvspmq);
				array[curcik.emplcv(1)].pjbewr(codec.vvspmr);
				break;
			}
			return array;
		}

		/// <summary>
		/// Prints each codec field whose tag tests as set. Scalars get one formatted line each.
		/// Arrays get an opening text, one line per entry up to the stored count, and a closing
		/// text.
		/// </summary>
		public override void uqpjvw(cuqxjk tif, Stream stream, cuqxjg flags)
		{
			cuqxjx codec = tif.cqyjbk as cuqxjx;
			if (tif.wbxwhr(curcik.emplcv(116)))
			{
				cuqxjk.wbxwhc(stream, curcin.empldf("", 57989), new object[]
				{
					codec.vvspml
				});
			}
			if (tif.wbxwhr(curcik.emplcv(117)))
			{
				cuqxjk.wbxwhc(stream, curcin.empldf("", 60703), new object[]
				{
					codec.vvspmm
				});
			}
			if (tif.wbxwhr(curcik.emplcv(118)))
			{
				cuqxjk.wbxwhc(stream, curcin.empldf("", 59948), new object[curcik.emplcv(0)]);
				for (byte b = (byte)curcik.emplcv(0); b < codec.vvspms; b += (byte)curcik.emplcv(1))
				{
					cuqxjk.wbxwhc(stream, curcin.empldf("", 59027), new object[]
					{
						codec.vvspmv[(int)b]
					});
				}
				cuqxjk.wbxwhc(stream, curcin.empldf("", 57688), new object[curcik.emplcv(0)]);
			}
			if (tif.wbxwhr(curcik.emplcv(119)))
			{
				cuqxjk.wbxwhc(stream, curcin.empldf("", 63304), new object[curcik.emplcv(0)]);
				for (byte b2 = (byte)curcik.emplcv(0); b2 < codec.vvspmt; b2 += (byte)curcik.emplcv(1))
				{
					cuqxjk.wbxwhc(stream, curcin.empldf("", 59027), new object[]
					{
						codec.vvspmw[(int)b2]
					});
				}
				cuqxjk.wbxwhc(stream, curcin.empldf("", 57688), new object[curcik.emplcv(0)]);
			}
			if (tif.wbxwhr(curcik.emplcv(120)))
			{
				cuqxjk.wbxwhc(stream, curcin.empldf("", 59854), new object[curcik.emplcv(0)]);
				for (byte b3 = (byte)curcik.emplcv(0); b3 < codec.vvspmu; b3 += (byte)curcik.emplcv(1))
				{
					cuqxjk.wbxwhc(stream, curcin.empldf("", 59027), new object[]
					{
						codec.vvspmx[(int)b3]
					});
				}
				cuqxjk.wbxwhc(stream, curcin.empldf("", 57688), new object[curcik.emplcv(0)]);
			}
			if (tif.wbxwhr(curcik.emplcv(121)))
			{
				cuqxjk.wbxwhc(stream, curcin.empldf("", 60882), new object[]
				{
					codec.vvspmn
				});
			}
			if (tif.wbxwhr(curcik.emplcv(42)))
			{
				cuqxjk.wbxwhc(stream, curcin.empldf("", 57957), new object[]
				{
					codec.vvspmy
				});
			}
		}
	}
}
