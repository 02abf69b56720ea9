/*
 * vswkya is a vswkxx implementation whose kind is the vswkxm cast of vswqqf.ymnhmm(1). Its
 * constructor sets encodedBytes from a vswles passed to vswlfs.inbogr and then runs a state
 * machine. That machine fetches a vswlmd through vswlmt.cjprwg and takes curve from its njtreg
 * member. It then builds domainParameters from njtreg, njtreh, njtrei and njtrej and sets name.
 * The getters only return the private fields, which nothing outside the constructor writes.
 */
namespace IronPdf.Extensions
{
    internal sealed class vswkya : vswkxx
    {
        public vswkxm sjhmdz
        {
            get
            {
                return (vswkxm)vswqqf.ymnhmm(1);
            }
        }

        private byte[] encodedBytes;

        /// <summary>
        /// Returns the field's own array rather than a copy, so a caller's writes are seen by later
        /// reads.
        /// </summary>
        public byte[] sjhmea
        {
            get
            {
                return encodedBytes;
            }
        }

        private vswleu curve;

        public vswleu sjhmeb
        {
            get
            {
                return curve;
            }
        }

        private vswlif domainParameters;

        public vswlif sjhmec
        {
            get
            {
                return domainParameters;
            }
        }

        private string name;

        public string sjhmed
        {
            get
            {
                return name;
            }
        }

        public vswkya()
        {
            // This runs before the loop and does not depend on it. Here vswles receives only the
            // string, whereas vswkyc also passes vswqqf.ymnhmm(37).
            encodedBytes = vswlfs.inbogr(new vswles(vswlnh.clrklj(vswqqi.ymnhmw("", 62428), vswqqf.ymnhmm(496))));
            // namedCurve starts as default(vswlmd). Cases 2 and 3 of step 7 read its members, so
            // case 0, which assigns it, has to come earlier in the sequence stored through
            // selector.
            vswlmd namedCurve = default(vswlmd);
            int selector = 0;
            int branch = 0;
            int check = 0;
            int step = 0;

            while (true)
            {
                switch (step)
                {
                    case 0:
                        {
                            // Step 0 seeds selector and branch and jumps straight to step 2. In
                            // this class step 1 is the selector XOR that follows each action in
                            // step 7, where vswkxz uses step 4.
                            selector = vswkyb.lwvxhg(vswqqf.ymnhmm(153));
                            branch = vswqqf.ymnhmm(334);
                            step = 2;
                            continue;
                        }

                    case 1:
                        {
                            selector ^= vswqqf.ymnhmm(337);
                            step = 5;
                            continue;
                        }

                    case 2:
                        {
                            branch ^= vswqqf.ymnhmm(300);
                            step = 3;
                            continue;
                        }

                    case 3:
                        {
                            check = vswkxq.wshbch(vswqqf.ymnhmm(217));
                            step = 4;
                            continue;
                        }

                    case 4:
                        {
                            check ^= vswqqf.ymnhmm(308);
                            // The XORed check minus the offset routes 0 to step 6, 1 to step 5, 2
                            // to step 2 and anything else to step 3, which recomputes check.
                            switch (check - vswqqf.ymnhmm(355))
                            {
                                case 0:
                                    {
                                        step = 6;
                                        continue;
                                    }

                                case 1:
                                    {
                                        step = 5;
                                        continue;
                                    }

                                case 2:
                                    {
                                        step = 2;
                                        continue;
                                    }

                                default:
                                    {
                                        step = 3;
                                        continue;
                                    }
                            }
                        }

                    case 5:
                        {
                            branch = vswkyb.lwvxhg(vswqqf.ymnhmm(145));
                            check = vswqqf.ymnhmm(17);
                            step = 4;
                            continue;
                        }

                    case 6:
                        {
                            // branch plus the vswqqf.ymnhmm(330) offset routes 0 into step 7, 1
                            // back to step 0 and 2 to step 1. Other values load check and return
                            // to step 4.
                            switch (branch + vswqqf.ymnhmm(330))
                            {
                                case 0:
                                    {
                                        step = 7;
                                        continue;
                                    }

                                case 1:
                                    {
                                        step = 0;
                                        continue;
                                    }

                                case 2:
                                    {
                                        step = 1;
                                        continue;
                                    }

                                default:
                                    {
                                        check = vswqqf.ymnhmm(4);
                                        step = 4;
                                        continue;
                                    }
                            }
                        }

                    case 7:
                        {
                            // selector plus the vswqqf.ymnhmm(300) offset picks one action per
                            // pass. Each case stores a new selector and goes to step 1, which XORs
                            // it, so the next action follows from those stored values. Case 4 is
                            // the only return.
                            switch (selector + vswqqf.ymnhmm(300))
                            {
                                case 0:
                                    {
                                        namedCurve = vswlmt.cjprwg(vswlnh.clrklj(vswqqi.ymnhmw("", 63691), vswqqf.ymnhmm(497)));
                                        selector = vswqqf.ymnhmm(498);
                                        step = 1;
                                        continue;
                                    }

                                case 1:
                                    {
                                        name = vswlnh.clrklj(vswqqi.ymnhmw("", 58848), vswqqf.ymnhmm(499));
                                        selector = vswqqf.ymnhmm(203);
                                        step = 1;
                                        continue;
                                    }

                                case 2:
                                    {
                                        // The four namedCurve members are passed to vswlif in the
                                        // order njtreg, njtreh, njtrei, njtrej. njtreg is also the
                                        // value case 3 stores in curve.
                                        domainParameters = new vswlif(namedCurve.njtreg, namedCurve.njtreh, namedCurve.njtrei, namedCurve.njtrej);
                                        selector = vswqqf.ymnhmm(500);
                                        step = 1;
                                        continue;
                                    }

                                case 3:
                                    {
                                        curve = namedCurve.njtreg;
                                        selector = vswlab.rrjoau(vswqqf.ymnhmm(198));
                                        step = 1;
                                        continue;
                                    }

                                case 4:
                                    {
                                        return;
                                    }

                                default:
                                    {
                                        // An unmatched selector resets branch and restarts at step
                                        // 2.
                                        branch = vswqqf.ymnhmm(36);
                                        step = 2;
                                        continue;
                                    }
                            }
                        }
                }
            }
        }
    }
}
