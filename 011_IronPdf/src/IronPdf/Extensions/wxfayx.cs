/*
 * Reads a fixed record of one int and three bytes from a wxfapd reader, and is usable only when
 * gdfpmc is false, because the constructor throws otherwise. The first byte is read before
 * anything else. A switch-driven loop then reads the second byte, the int and the third byte in
 * the order its state sequence visits them, and it stops when the state reaches the return case.
 * The fields are not nullable, so any value whose case is never reached stays 0.
 */
namespace IronPdf.Extensions
{
    internal sealed class wxfayx : wxfazt
    {
        private int intValue;

        private byte firstByte;

        private byte secondByte;

        private byte thirdByte;

        public wxfayx(wxfazt parent, wxfayo owner)
            : base(parent, owner, (wxfazc)(byte)wxfbbf.ohecwr(5))
        {
            // gdfpmc is read after the base constructor has run, so the check sees the mode the
            // base set up, and throwing means no instance exists for that mode.
            if (gdfpmc)
            {
                throw new wxfawm("WPF-InvalidOperation");
            }
        }

        protected override void wtvrsw(wxfapd reader)
        {
            // This byte is read unconditionally and first, so it always comes before the values
            // read inside the loop.
            lsodar = reader.ReadByte();

            // Each pass runs exactly one case, and the loop ends only at the return in Act. state
            // chooses the read, branch chooses the Route case and selector chooses the Mix case.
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
                        state = wxfbbf.ohecwr(0);
                        branch = 6;
                        step = Flip;
                        break;
                    case Flip:
                        branch ^= wxfbbf.ohecwr(2476);
                        step = Seed;
                        break;
                    case Seed:
                        // Mix XORs this selector and then offsets it by 156, so cases 0 to 3 match
                        // selector values -156 to -153. Any other value falls back to Seed.
                        selector = wxewik.oxaxhc(71);
                        step = Mix;
                        break;
                    case Mix:
                        selector ^= wxfbbf.ohecwr(2474);
                        switch (selector + 156)
                        {
                            case 0:
                                step = Route;
                                break;
                            case 1:
                                // Only selector changes here and step stays Mix, so the value is
                                // XORed again on the next pass.
                                selector = -14;
                                break;
                            case 2:
                                step = Reseed;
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
                        // The offset maps branch values 155 to 158 onto cases 0 to 3, and anything
                        // else re-enters Mix with a fixed selector.
                        switch (branch - 155)
                        {
                            case 0:
                                step = Restart;
                                break;
                            case 1:
                                step = Act;
                                break;
                            case 2:
                                branch = 5;
                                step = Flip;
                                break;
                            case 3:
                                step = Advance;
                                break;
                            default:
                                selector = -15;
                                step = Mix;
                                break;
                        }

                        break;
                    case Advance:
                        // Every value Act assigns to state is XORed here before Act sees it again.
                        state ^= wxfbbf.ohecwr(2111);
                        step = Reseed;
                        break;
                    case Reseed:
                        // Reseed sets both branch and selector before returning to Mix, so the
                        // next route does not depend on the previous values.
                        branch = wxfbbf.ohecwr(2);
                        selector = wxewik.oxaxhc(80);
                        step = Mix;
                        break;
                    case Act:
                        // Each matching case reads at most one value and then moves on through
                        // Advance. The order in which states are visited fixes the stream layout,
                        // because each read advances the reader.
                        switch (state)
                        {
                            case 158:
                                lsodas = reader.ReadByte();
                                state = 62;
                                step = Advance;
                                break;
                            case 159:
                                lsodaq = reader.ReadInt32();
                                state = 60;
                                step = Advance;
                                break;
                            case 160:
                                lsodat = reader.ReadByte();
                                state = 1;
                                step = Advance;
                                break;
                            case 161:
                                // This case reads nothing and only moves state on, adding a pass
                                // through Advance between reads.
                                state = wxfbbf.ohecwr(110);
                                step = Advance;
                                break;
                            case 162:
                                return;
                            default:
                                // An unmatched state resets branch and goes back through Flip,
                                // Seed and Mix before Act runs again.
                                branch = wxfbbf.ohecwr(7);
                                step = Flip;
                                break;
                        }

                        break;
                }
            }
        }

        internal int lsodaq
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

        internal byte lsodar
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

        internal byte lsodas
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

        internal byte lsodat
        {
            get
            {
                return thirdByte;
            }
            private set
            {
                thirdByte = value;
            }
        }
    }
}
