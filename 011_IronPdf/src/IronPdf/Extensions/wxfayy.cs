/*
 * Reads a fixed record of two shorts and two bytes from a wxfapd reader, and refuses to exist when
 * gdfpmc is true. The first short is read before the loop. A switch-driven loop then reads the
 * second byte, the first byte and the second short in the order its state sequence visits them,
 * ending at the return case. The fields are not nullable, so any unread value stays 0.
 */
namespace IronPdf.Extensions
{
    internal sealed class wxfayy : wxfazt
    {
        private short firstShort;

        private byte firstByte;

        private byte secondByte;

        private short secondShort;

        /// <summary>
        /// Because the class is sealed, this protected constructor can be called only from code
        /// inside wxfayy.
        /// </summary>
        protected wxfayy(wxfazt parent, wxfayo owner)
            : base(parent, owner, (wxfazc)(byte)wxfbbf.ohecwr(29))
        {
            // The mode check runs after the base constructor, and throwing prevents any instance
            // from existing for the gdfpmc layout.
            if (gdfpmc)
            {
                throw new wxfawm("WPF-InvalidOperation");
            }
        }

        protected override void wtvrsw(wxfapd reader)
        {
            // Always read first, before the loop consumes anything.
            cpnvqw = reader.ReadInt16();

            // Each pass runs exactly one case, and the loop ends only through the return in Act.
            // state chooses the read, branch chooses the Route case and selector chooses the Mix
            // case.
            const int Restart = 0, Flip = 1, Seed = 2, Mix = 3, Route = 4, Advance = 5, Reseed = 6, Act = 7;
            int state = 0;
            int branch = 0;
            int selector = 0;
            int step = Restart;
            while (true)
            {
                switch (step)
                {
                    case Restart:
                        // The starting state comes from wxewdy.uvihtt instead of a literal, so the
                        // first Act case depends on that call.
                        state = wxewdy.uvihtt(76);
                        branch = 6;
                        step = Flip;
                        break;
                    case Flip:
                        branch ^= wxfbbf.ohecwr(2486);
                        step = Seed;
                        break;
                    case Seed:
                        selector = wxfbbf.ohecwr(29);
                        step = Mix;
                        break;
                    case Mix:
                        selector ^= wxfbbf.ohecwr(2476);
                        // After the XOR, the offset maps selector values 157 to 160 onto cases 0
                        // to 3, and any other value goes back to Seed.
                        switch (selector - 157)
                        {
                            case 0:
                                step = Route;
                                break;
                            case 1:
                                step = Reseed;
                                break;
                            case 2:
                                // Only selector changes here and step stays Mix, so the value is
                                // XORed again on the next pass.
                                selector = 7;
                                break;
                            case 3:
                                step = Flip;
                                break;
                            default:
                                step = Seed;
                                break;
                        }

                        break;
                    case Route:
                        // The offset maps branch values 152 to 155 onto cases 0 to 3. Case 0
                        // reloads branch and goes through Flip again instead of routing.
                        switch (branch - 152)
                        {
                            case 0:
                                branch = 5;
                                step = Flip;
                                break;
                            case 1:
                                step = Restart;
                                break;
                            case 2:
                                step = Act;
                                break;
                            case 3:
                                step = Advance;
                                break;
                            default:
                                selector = 6;
                                step = Mix;
                                break;
                        }

                        break;
                    case Advance:
                        // Every state assigned in Act is XORed here first, so the literals written
                        // in Act are not the labels that come next.
                        state ^= wxfbbf.ohecwr(2478);
                        step = Reseed;
                        break;
                    case Reseed:
                        branch = wxfbbf.ohecwr(35);
                        selector = wxfbbf.ohecwr(106);
                        step = Mix;
                        break;
                    case Act:
                        // Act's labels are negative, -154 to -150, so the XOR in Advance must
                        // produce these values for any read to happen. Each read advances the
                        // reader, so the case order is the stream layout.
                        switch (state)
                        {
                            case -154:
                                state = -1;
                                step = Advance;
                                break;
                            case -153:
                                // The second byte field is filled before the first one when the
                                // cases run in label order. Its property and field names do not
                                // follow stream order.
                                cpnvqy = reader.ReadByte();
                                state = -16;
                                step = Advance;
                                break;
                            case -152:
                                cpnvqx = reader.ReadByte();
                                // This next state comes from wxevif.bvpple instead of a literal,
                                // so the step after this read depends on that call.
                                state = wxevif.bvpple(50);
                                step = Advance;
                                break;
                            case -151:
                                cpnvqz = reader.ReadInt16();
                                state = -13;
                                step = Advance;
                                break;
                            case -150:
                                return;
                            default:
                                branch = wxfbbf.ohecwr(2);
                                step = Flip;
                                break;
                        }

                        break;
                }
            }
        }

        internal short cpnvqw
        {
            get
            {
                return firstShort;
            }
            private set
            {
                firstShort = value;
            }
        }

        internal byte cpnvqx
        {
            get
            {
                return firstByte;
            }
            private set
            {
                firstByte = value;
            }
        }

        internal byte cpnvqy
        {
            get
            {
                return secondByte;
            }
            private set
            {
                secondByte = value;
            }
        }

        internal short cpnvqz
        {
            get
            {
                return secondShort;
            }
            private set
            {
                secondShort = value;
            }
        }
    }
}
