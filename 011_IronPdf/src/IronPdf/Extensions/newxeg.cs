/*
 * Stores, reads back and prints codec-specific tag values for a TIFF handle, keeping them in the
 * newxdm state attached to tif.lqrtbv. vjlumi writes incoming values into that state and marks the
 * field as set on the handle. vjlumj reads the values back out in fresh newxcy arrays. vjlumk
 * prints each value whose field bit ovurps reports as set. All three methods switch on the tag's
 * offset from the same base value, so a case number means the same tag in each method, and a new
 * tag must get the same case in all three. Offsets 4 to 6, and tags outside the handled set, go to
 * the base newxdf implementation.
 */
using System.IO;
using BitMiracle.LibTiff.Classic;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    internal class newxeg : newxdf
    {
        /// <summary>
        /// Stores one tag value in the codec state, then marks the field as set on the handle. The
        /// early returns leave through the reject value, and only the stored path reaches the final
        /// return.
        /// </summary>
        public override bool vjlumi(newxcz tif, TiffTag tag, newxcy[] values)
        {
            uint[] offsets = default(uint[]);
            uint index = default(uint);
            uint count;
            // The cast is unchecked: each case handled here dereferences state, so a handle whose
            // lqrtbv is not a newxdm fails at the first such access.
            newxdm state = tif.lqrtbv as newxdm;
            // Case labels are offsets from a shared base tag number, not tag numbers, and vjlumj
            // uses the same mapping.
            switch ((int)tag - nexayw.uugero(171))
            {
                case 0:
                    state.alitgz = values[nexayw.uugero(0)].xlqoeq();
                    break;
                case 1:
                    state.alitgx = values[nexayw.uugero(0)].xdu();
                    break;
                case 2:
                    state.alitgy = values[nexayw.uugero(0)].xdu();
                    break;
                case 3:
                    state.alithk = values[nexayw.uugero(0)].xds();
                    break;
                case 7:
                    // A list tag carries its count in the first value and its entries in a later
                    // value. A zero count leaves the stored count and entries as they were, but
                    // control still reaches the field marking after the switch.
                    count = values[nexayw.uugero(0)].xdu();
                    if (count != 0)
                    {
                        // The limit check runs before the count is narrowed to a byte and before
                        // any entry is copied, so an oversized list is reported through ovuryx and
                        // nothing is stored.
                        if (count > (uint)nexayw.uugero(20))
                        {
                            newxcz.ovuryx(tif, tif.lqrtcb, nexayx.ecopfq("", 60448), nexayx.ecopfq("", 59196), new object[nexayw.uugero(0)]);
                            return nexayw.uugero(0) != 0;
                        }

                        state.alithe = (byte)count;
                        offsets = values[nexayw.uugero(2)].xec();
                        // Entries are copied one by one into the state's own array rather than
                        // keeping the caller's array.
                        for (index = (uint)nexayw.uugero(0); index < count; index += (uint)nexayw.uugero(2))
                        {
                            state.alithh[(int)index] = offsets[(int)index];
                        }
                    }
                    break;
                case 8:
                    // Same count, limit and copy rules as the previous list, writing alithf and
                    // alithi.
                    count = values[nexayw.uugero(0)].xdu();
                    if (count != 0)
                    {
                        if (count > (uint)nexayw.uugero(20))
                        {
                            newxcz.ovuryx(tif, tif.lqrtcb, nexayx.ecopfq("", 60448), nexayx.ecopfq("", 62801), new object[nexayw.uugero(0)]);
                            return nexayw.uugero(0) != 0;
                        }

                        state.alithf = (byte)count;
                        offsets = values[nexayw.uugero(2)].xec();
                        for (index = (uint)nexayw.uugero(0); index < count; index += (uint)nexayw.uugero(2))
                        {
                            state.alithi[(int)index] = offsets[(int)index];
                        }
                    }
                    break;
                case 9:
                    // Same count, limit and copy rules again, writing alithg and alithj.
                    count = values[nexayw.uugero(0)].xdu();
                    if (count != 0)
                    {
                        if (count > (uint)nexayw.uugero(20))
                        {
                            newxcz.ovuryx(tif, tif.lqrtcb, nexayx.ecopfq("", 60448), nexayx.ecopfq("", 61810), new object[nexayw.uugero(0)]);
                            return nexayw.uugero(0) != 0;
                        }

                        state.alithg = (byte)count;
                        offsets = values[nexayw.uugero(2)].xec();
                        for (index = (uint)nexayw.uugero(0); index < count; index += (uint)nexayw.uugero(2))
                        {
                            state.alithj[(int)index] = offsets[(int)index];
                        }
                    }
                    break;
                case 4:
                case 5:
                case 6:
                    // These three offsets go straight to the base class and skip the field marking
                    // at the end of this method.
                    return base.vjlumi(tif, tag, values);
                default:
                    // Any tag that is outside the offset cases and is not this one extra tag
                    // number is handled by the base class.
                    if ((int)tag != nexayw.uugero(343))
                    {
                        return base.vjlumi(tif, tag, values);
                    }

                    // Sets alithb, then keeps the two values both in the state and in the handle's
                    // lqrtbq.lscqez slots, so the two copies agree after a write.
                    state.alithb = nexayw.uugero(2) != 0;
                    state.alithc = values[nexayw.uugero(0)].xlqoeq();
                    state.alithd = values[nexayw.uugero(2)].xlqoeq();
                    tif.lqrtbq.lscqez[nexayw.uugero(0)] = state.alithc;
                    tif.lqrtbq.lscqez[nexayw.uugero(2)] = state.alithd;
                    break;
            }

            // Only tags handled here reach this point. If the handle has no descriptor for the
            // tag, the method fails; otherwise it passes the descriptor's qnsyms to ovurpt and ORs
            // a flag into lqrtbo.
            newxdc field = tif.ovurvx(tag);
            if (field == null)
            {
                return nexayw.uugero(0) != 0;
            }

            tif.ovurpt(field.qnsyms);
            tif.lqrtbo = (newxdd)((int)tif.lqrtbo | nexayw.uugero(6));
            return nexayw.uugero(2) != 0;
        }

        /// <summary>
        /// Returns stored values in a new newxcy array. A scalar tag fills one slot. A list tag
        /// puts its count first and the state's entry array second, so callers should read only as
        /// many entries as the count gives.
        /// </summary>
        public override newxcy[] vjlumj(newxcz tif, TiffTag tag)
        {
            newxdm state = tif.lqrtbv as newxdm;
            newxcy[] result = null;

            switch ((int)tag - nexayw.uugero(171))
            {
                case 0:
                    result = new newxcy[nexayw.uugero(2)];
                    result[nexayw.uugero(0)].xlqoeq(state.alitgz);
                    break;
                case 1:
                    result = new newxcy[nexayw.uugero(2)];
                    result[nexayw.uugero(0)].xlqoeq(state.alitgx);
                    break;
                case 2:
                    result = new newxcy[nexayw.uugero(2)];
                    result[nexayw.uugero(0)].xlqoeq(state.alitgy);
                    break;
                case 3:
                    result = new newxcy[nexayw.uugero(2)];
                    result[nexayw.uugero(0)].xlqoeq(state.alithk);
                    break;
                case 7:
                    result = new newxcy[nexayw.uugero(5)];
                    result[nexayw.uugero(0)].xlqoeq(state.alithe);
                    result[nexayw.uugero(2)].xlqoeq(state.alithh);
                    break;
                case 8:
                    result = new newxcy[nexayw.uugero(5)];
                    result[nexayw.uugero(0)].xlqoeq(state.alithf);
                    result[nexayw.uugero(2)].xlqoeq(state.alithi);
                    break;
                case 9:
                    result = new newxcy[nexayw.uugero(5)];
                    result[nexayw.uugero(0)].xlqoeq(state.alithg);
                    result[nexayw.uugero(2)].xlqoeq(state.alithj);
                    break;
                case 4:
                case 5:
                case 6:
                    return base.vjlumj(tif, tag);
                default:
                    if ((int)tag != nexayw.uugero(343))
                    {
                        return base.vjlumj(tif, tag);
                    }

                    // When alitha is unset, state.xew() runs before alithc and alithd are read, so
                    // this read can change the state as a side effect.
                    if (!state.alitha)
                    {
                        state.xew();
                    }

                    result = new newxcy[nexayw.uugero(5)];
                    result[nexayw.uugero(0)].xlqoeq(state.alithc);
                    result[nexayw.uugero(2)].xlqoeq(state.alithd);
                    break;
            }

            return result;
        }

        /// <summary>
        /// Writes a readable dump of the codec fields to the stream in a fixed order, with one
        /// block for each field whose bit is set on the handle.
        /// </summary>
        public override void vjlumk(newxcz tif, Stream stream, newxcv flags)
        {
            newxdm state = tif.lqrtbv as newxdm;

            if (tif.ovurps(nexayw.uugero(116)))
            {
                object[] args = new object[nexayw.uugero(2)];
                args[nexayw.uugero(0)] = state.alitgx;
                newxcz.ovurpe(stream, nexayx.ecopfq("", 63711), args);
            }

            if (tif.ovurps(nexayw.uugero(117)))
            {
                object[] args = new object[nexayw.uugero(2)];
                args[nexayw.uugero(0)] = state.alitgy;
                newxcz.ovurpe(stream, nexayx.ecopfq("", 57558), args);
            }

            // Each list field prints a header, then every entry using one shared format, then a
            // shared closing string. The byte loop index matches the byte-typed count that vjlumi
            // stored.
            if (tif.ovurps(nexayw.uugero(118)))
            {
                newxcz.ovurpe(stream, nexayx.ecopfq("", 59406), new object[nexayw.uugero(0)]);
                for (byte index = (byte)nexayw.uugero(0); index < state.alithe; index = (byte)(index + nexayw.uugero(2)))
                {
                    object[] args = new object[nexayw.uugero(2)];
                    args[nexayw.uugero(0)] = state.alithh[index];
                    newxcz.ovurpe(stream, nexayx.ecopfq("", 59158), args);
                }
                newxcz.ovurpe(stream, nexayx.ecopfq("", 60273), new object[nexayw.uugero(0)]);
            }

            if (tif.ovurps(nexayw.uugero(119)))
            {
                newxcz.ovurpe(stream, nexayx.ecopfq("", 57847), new object[nexayw.uugero(0)]);
                for (byte index = (byte)nexayw.uugero(0); index < state.alithf; index = (byte)(index + nexayw.uugero(2)))
                {
                    object[] args = new object[nexayw.uugero(2)];
                    args[nexayw.uugero(0)] = state.alithi[index];
                    newxcz.ovurpe(stream, nexayx.ecopfq("", 59158), args);
                }
                newxcz.ovurpe(stream, nexayx.ecopfq("", 60273), new object[nexayw.uugero(0)]);
            }

            if (tif.ovurps(nexayw.uugero(120)))
            {
                newxcz.ovurpe(stream, nexayx.ecopfq("", 58745), new object[nexayw.uugero(0)]);
                for (byte index = (byte)nexayw.uugero(0); index < state.alithg; index = (byte)(index + nexayw.uugero(2)))
                {
                    object[] args = new object[nexayw.uugero(2)];
                    args[nexayw.uugero(0)] = state.alithj[index];
                    newxcz.ovurpe(stream, nexayx.ecopfq("", 59158), args);
                }
                newxcz.ovurpe(stream, nexayx.ecopfq("", 60273), new object[nexayw.uugero(0)]);
            }

            if (tif.ovurps(nexayw.uugero(121)))
            {
                object[] args = new object[nexayw.uugero(2)];
                args[nexayw.uugero(0)] = state.alitgz;
                newxcz.ovurpe(stream, nexayx.ecopfq("", 62612), args);
            }

            if (tif.ovurps(nexayw.uugero(48)))
            {
                object[] args = new object[nexayw.uugero(2)];
                args[nexayw.uugero(0)] = state.alithk;
                newxcz.ovurpe(stream, nexayx.ecopfq("", 61241), args);
            }
        }
    }
}
