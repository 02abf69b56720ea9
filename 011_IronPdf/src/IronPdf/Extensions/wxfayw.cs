/*
 * Reads one record of the wxfazt family from a wxfapd reader, in one of two layouts chosen by
 * gdfpmc. When gdfpmc is true, the flags come from the reader through jmbwkt and may be followed
 * by one value read through jmbwks. Otherwise the flags come from gdfpmf, and a switch-driven loop
 * reads a short, an int and a byte in the order its state sequence visits them. Each value is kept
 * in a nullable field that stays null when its read is skipped. The boolean properties test bits
 * of the stored flags, and some of them pick the bit or the answer by gdfpmc.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class wxfayw : wxfazt
    {
        /// <summary>
        /// Bit mask set once per wtvrsw call, from the reader or from gdfpmf, and read by IsFlagSet
        /// and every boolean property.
        /// </summary>
        private ushort flags;
        /// <summary>
        /// Assigned only on the gdfpmc path, and only when its flag test passes; wnpxvk relies on
        /// it staying null otherwise.
        /// </summary>
        private int? packedValue;

        /// <summary>
        /// Null until the state loop reaches its ReadInt16 case; the same holds for the int and
        /// byte fields below.
        /// </summary>
        private short? shortValue;

        private int? intValue;

        private byte? byteValue;

        /// <summary>
        /// The wxfazc code passed to the base is wxfbbf.ohecwr(6) narrowed to a byte first, so only
        /// its low 8 bits reach the enum in the default unchecked context.
        /// </summary>
        public wxfayw(wxfazt parent, wxfayo owner)
            : base(parent, owner, (wxfazc)(byte)wxfbbf.ohecwr(6))
        {
        }

        protected override void wtvrsw(wxfapd reader)
        {
            // This path returns before the loop, so wnpxve, wnpxvf and ByteValue keep whatever
            // value they had before the call.
            if (gdfpmc)
            {
                Flags = reader.jmbwkt(wxfbbf.ohecwr(7));
                // The optional value is read only when every bit of the mask is set in the flags
                // just read, since IsFlagSet compares the masked flags against the whole mask.
                if (IsFlagSet((ushort)wxfbbf.ohecwr(6)))
                {
                    wnpxvd = (int)reader.jmbwks(wxfbbf.ohecwr(29));
                }

                return;
            }

            // The flags here are taken from gdfpmf instead of the stream, so the flag test inside
            // the loop depends on state that exists before this method runs.
            Flags = gdfpmf;

            // Each pass runs exactly one case and picks the next step. The loop ends only through
            // the return statements in Act. state chooses the Act case, branch chooses the Route
            // case and selector chooses the Dispatch case.
            const int Restart = 0, Flip = 1, Seed = 2, Dispatch = 3, Advance = 4, Reset = 5, Route = 6, Act = 7;
            int state = 0;
            int branch = 0;
            int selector = 0;
            int step = Restart;
            while (true)
            {
                switch (step)
                {
                    case Restart:
                        state = wxfbbf.ohecwr(29);
                        branch = 9;
                        step = Flip;
                        break;
                    case Flip:
                        branch ^= wxfbbf.ohecwr(2470);
                        step = Seed;
                        break;
                    case Seed:
                        // Dispatch XORs selector and maps only -158 to -155 to a step, and any
                        // other result sends control back to Seed, so progress depends on the
                        // values wxewdy.uvihtt and wxfbbf.ohecwr return.
                        selector = wxewdy.uvihtt(59);
                        step = Dispatch;
                        break;
                    case Dispatch:
                        selector ^= wxfbbf.ohecwr(2111);
                        switch (selector)
                        {
                            case -158:
                                // This case changes selector but leaves step at Dispatch, so the
                                // next pass XORs it again before choosing a step.
                                selector = -4;
                                break;
                            case -157:
                                step = Reset;
                                break;
                            case -156:
                                step = Route;
                                break;
                            case -155:
                                step = Flip;
                                break;
                            default:
                                step = Seed;
                                break;
                        }

                        break;
                    case Advance:
                        // The state value written in Act is XORed here before it reaches Act
                        // again, so the literals assigned in Act are not the case labels that come
                        // next.
                        state ^= wxfbbf.ohecwr(2478);
                        step = Reset;
                        break;
                    case Reset:
                        branch = wxfbbf.ohecwr(44);
                        selector = -5;
                        step = Dispatch;
                        break;
                    case Route:
                        switch (branch)
                        {
                            case 153:
                                step = Restart;
                                break;
                            case 154:
                                step = Act;
                                break;
                            case 155:
                                branch = wxfbbf.ohecwr(75);
                                step = Flip;
                                break;
                            case 156:
                                step = Advance;
                                break;
                            default:
                                // Any branch outside 153 to 156 takes a fresh selector from
                                // wxevif.bvpple and goes back through Dispatch.
                                selector = wxevif.bvpple(62);
                                step = Dispatch;
                                break;
                        }

                        break;
                    case Act:
                        // Each read below advances the reader, so the sequence of states fixes the
                        // byte layout, and reordering these cases would shift every later value.
                        switch (state)
                        {
                            case 154:
                                state = wxfbbf.ohecwr(7);
                                step = Advance;
                                break;
                            case 155:
                                // If any bit of the mask is missing, parsing stops here and the
                                // short, int and byte fields stay null.
                                if (!IsFlagSet((ushort)wxfbbf.ohecwr(233)))
                                {
                                    return;
                                }

                                state = 7;
                                step = Advance;
                                break;
                            case 156:
                                wnpxve = reader.ReadInt16();
                                state = 4;
                                step = Advance;
                                break;
                            case 157:
                                wnpxvf = reader.ReadInt32();
                                state = 2;
                                step = Advance;
                                break;
                            case 158:
                                // The byte read is the last read, and it leaves the method
                                // directly without going through Advance.
                                ByteValue = reader.ReadByte();
                                return;
                            default:
                                // An unmatched state resets branch and goes back through Flip,
                                // Seed and Dispatch before Act runs again.
                                branch = 12;
                                step = Flip;
                                break;
                        }

                        break;
                }
            }
        }

        private ushort Flags
        {
            get
            {
                return flags;
            }
            set
            {
                flags = value;
            }
        }

        /// <summary>
        /// True only when all bits of the mask are set: with Flags 0b0110, mask 0b0100 gives true
        /// and mask 0b1100 gives false. A mask of 0 always gives true.
        /// </summary>
        private bool IsFlagSet(ushort flag)
        {
            return (Flags & flag) == flag;
        }

        internal int? wnpxvd
        {
            get
            {
                return packedValue;
            }
            private set
            {
                packedValue = value;
            }
        }

        internal short? wnpxve
        {
            get
            {
                return shortValue;
            }
            private set
            {
                shortValue = value;
            }
        }

        internal int? wnpxvf
        {
            get
            {
                return intValue;
            }
            private set
            {
                intValue = value;
            }
        }

        private byte? ByteValue
        {
            get
            {
                return byteValue;
            }
            set
            {
                byteValue = value;
            }
        }

        public bool? wnpxvh
        {
            get
            {
                bool? result;
                // On the gdfpmc path this flag is reported as unknown (null) rather than tested.
                if (gdfpmc) result = null;
                else result = IsFlagSet((ushort)wxfbbf.ohecwr(41));
                return result;
            }
        }

        /// <summary>
        /// On the gdfpmc path the result depends only on wxfbbf.ohecwr(0). Otherwise the flag test
        /// is turned into 1 or 0 and compared with that same value.
        /// </summary>
        public bool wnpxvi => gdfpmc
            ? wxfbbf.ohecwr(0) != 0
            : (IsFlagSet((ushort)wxfbbf.ohecwr(37)) ? 1 : 0) == wxfbbf.ohecwr(0);

        public bool wnpxvj => IsFlagSet((ushort)wxfbbf.ohecwr(1));

        /// <summary>
        /// On the gdfpmc path the answer comes from whether wnpxvd was read, as 1 or 0 compared
        /// with wxfbbf.ohecwr(0), instead of from a flag bit.
        /// </summary>
        public bool wnpxvk => gdfpmc
            ? (wnpxvd.HasValue ? 1 : 0) == wxfbbf.ohecwr(0)
            : IsFlagSet((ushort)wxfbbf.ohecwr(19));

        /// <summary>
        /// Tests a different mask on each path, so the same flag word means different things
        /// depending on gdfpmc.
        /// </summary>
        public bool wnpxvl => IsFlagSet((ushort)(gdfpmc ? wxfbbf.ohecwr(2) : wxfbbf.ohecwr(8)));
    }
}
