/*
 * vswkyc is a vswkxx implementation whose kind is the vswkxm cast of vswqqf.ymnhmm(7). Like vswkya
 * and vswkyb, it sets encodedBytes first and then runs a state machine. The machine obtains a
 * vswlmd from vswlmt.cjprwg, copies njtreg into curve, builds domainParameters from four members
 * and sets name. The step table differs from those classes: step 4, the selector XOR, leads to
 * step 6, and step 5 holds the branch test. The getters only return private fields that only the
 * constructor assigns.
 */
namespace IronPdf.Extensions
{
    internal sealed class vswkyc : vswkxx
    {
        public vswkxm sjhmdz
        {
            get
            {
                return (vswkxm)vswqqf.ymnhmm(7);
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

        public vswkyc()
        {
            // Unlike vswkya and vswkyb, this vswles receives a second argument, vswqqf.ymnhmm(37),
            // the same one vswkxz passes for its numbers.
            encodedBytes = vswlfs.inbogr(new vswles(vswlnh.clrklj(vswqqi.ymnhmw("", 58095), vswqqf.ymnhmm(541)), vswqqf.ymnhmm(37)));
            // namedCurve starts as default(vswlmd). Cases 2 and 3 of step 7 read it, so case 0,
            // which assigns it, must come first in the stored selector sequence.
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
                            selector = vswkzr.elqddy(vswqqf.ymnhmm(294));
                            branch = vswqqf.ymnhmm(542);
                            step = 1;
                            continue;
                        }

                    case 1:
                        {
                            branch ^= vswqqf.ymnhmm(344);
                            step = 2;
                            continue;
                        }

                    case 2:
                        {
                            check = vswlcn.hbdufi(vswqqf.ymnhmm(51));
                            step = 3;
                            continue;
                        }

                    case 3:
                        {
                            check ^= vswqqf.ymnhmm(297);
                            // Here the offset is added to check rather than subtracted. 0 goes to
                            // step 5, 1 to step 6, 2 to step 1 and anything else to step 2.
                            switch (check + vswqqf.ymnhmm(344))
                            {
                                case 0:
                                    {
                                        step = 5;
                                        continue;
                                    }

                                case 1:
                                    {
                                        step = 6;
                                        continue;
                                    }

                                case 2:
                                    {
                                        step = 1;
                                        continue;
                                    }

                                default:
                                    {
                                        step = 2;
                                        continue;
                                    }
                            }
                        }

                    case 4:
                        {
                            // After each action in step 7, this XOR leads to step 6, which reloads
                            // branch and check. Every action is therefore followed by a new pass
                            // through the check and branch tests.
                            selector ^= vswqqf.ymnhmm(337);
                            step = 6;
                            continue;
                        }

                    case 5:
                        {
                            // branch plus the vswqqf.ymnhmm(330) offset routes 0 back to step 0, 1
                            // into step 7 and 2 to step 4. Other values load check and return to
                            // step 3.
                            switch (branch + vswqqf.ymnhmm(330))
                            {
                                case 0:
                                    {
                                        step = 0;
                                        continue;
                                    }

                                case 1:
                                    {
                                        step = 7;
                                        continue;
                                    }

                                case 2:
                                    {
                                        step = 4;
                                        continue;
                                    }

                                default:
                                    {
                                        check = vswqqf.ymnhmm(185);
                                        step = 3;
                                        continue;
                                    }
                            }
                        }

                    case 6:
                        {
                            branch = vswkyq.lueukj(vswqqf.ymnhmm(131));
                            check = vswqqf.ymnhmm(230);
                            step = 3;
                            continue;
                        }

                    case 7:
                        {
                            // selector plus the vswqqf.ymnhmm(296) offset picks one action per
                            // pass. Each case stores a new selector and goes to step 4. Case 4 is
                            // the only return.
                            switch (selector + vswqqf.ymnhmm(296))
                            {
                                case 0:
                                    {
                                        namedCurve = vswlmt.cjprwg(vswlnh.clrklj(vswqqi.ymnhmw("", 62831), vswqqf.ymnhmm(543)));
                                        selector = vswqqf.ymnhmm(203);
                                        step = 4;
                                        continue;
                                    }

                                case 1:
                                    {
                                        name = vswlnh.clrklj(vswqqi.ymnhmw("", 57380), vswqqf.ymnhmm(544));
                                        selector = vswqqf.ymnhmm(184);
                                        step = 4;
                                        continue;
                                    }

                                case 2:
                                    {
                                        // Reads namedCurve, so case 0 must have run earlier in the
                                        // sequence.
                                        domainParameters = new vswlif(namedCurve.njtreg, namedCurve.njtreh, namedCurve.njtrei, namedCurve.njtrej);
                                        selector = vswqqf.ymnhmm(165);
                                        step = 4;
                                        continue;
                                    }

                                case 3:
                                    {
                                        curve = namedCurve.njtreg;
                                        selector = vswkyq.lueukj(vswqqf.ymnhmm(131));
                                        step = 4;
                                        continue;
                                    }

                                case 4:
                                    {
                                        return;
                                    }

                                default:
                                    {
                                        // An unmatched selector resets branch and restarts at step
                                        // 1.
                                        branch = vswqqf.ymnhmm(203);
                                        step = 1;
                                        continue;
                                    }
                            }
                        }
                }
            }
        }
    }
}
