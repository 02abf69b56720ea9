/*
 * vswkyb is a vswkxx implementation whose kind is the vswkxm cast of vswqqf.ymnhmm(6). It follows
 * the pattern of vswkya: encodedBytes is set first, then a state machine obtains a vswlmd from
 * vswlmt.cjprwg. The machine copies the vswlmd's njtreg member into curve, builds domainParameters
 * from four of its members and sets name. Other code in this document calls vswkyb.lwvxhg as a
 * static member to seed its check and selector values, and this constructor calls it without the
 * class name. The getters only return private fields that only the constructor assigns.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class vswkyb : vswkxx
    {
        public vswkxm sjhmdz
        {
            get
            {
                return (vswkxm)vswqqf.ymnhmm(6);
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

        public vswkyb()
        {
            // This runs before the loop and does not depend on it.
            encodedBytes = vswlfs.inbogr(new vswles(vswlnh.clrklj(vswqqi.ymnhmw("", 58695), vswqqf.ymnhmm(501))));
            // namedCurve starts as default(vswlmd). Case 2 of step 7 assigns it, and cases 0 and 1
            // read it, so case 2 has to come first in the stored selector sequence.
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
                            // Step 0 seeds selector through vswlbo.smelns and branch from a
                            // constant. Step 1 then XORs branch, and step 2 computes check through
                            // lwvxhg.
                            selector = vswlbo.smelns(vswqqf.ymnhmm(261));
                            branch = vswqqf.ymnhmm(79);
                            step = 1;
                            continue;
                        }

                    case 1:
                        {
                            branch ^= vswqqf.ymnhmm(309);
                            step = 2;
                            continue;
                        }

                    case 2:
                        {
                            check = lwvxhg(vswqqf.ymnhmm(138));
                            step = 3;
                            continue;
                        }

                    case 3:
                        {
                            check ^= vswqqf.ymnhmm(296);
                            // The XORed check minus the offset routes 0 to step 5, 1 to step 6, 2
                            // to step 1 and anything else to step 2.
                            switch (check - vswqqf.ymnhmm(300))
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
                            selector ^= vswqqf.ymnhmm(354);
                            step = 5;
                            continue;
                        }

                    case 5:
                        {
                            branch = vswkzr.elqddy(vswqqf.ymnhmm(298));
                            check = vswqqf.ymnhmm(7);
                            step = 3;
                            continue;
                        }

                    case 6:
                        {
                            // Unlike the other classes in this document, this test subtracts the
                            // offset from branch. 0 enters step 7, 1 restarts at step 0 and 2 goes
                            // to step 4, while other values load check and return to step 3.
                            switch (branch - vswqqf.ymnhmm(300))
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
                                        step = 4;
                                        continue;
                                    }

                                default:
                                    {
                                        check = vswqqf.ymnhmm(29);
                                        step = 3;
                                        continue;
                                    }
                            }
                        }

                    case 7:
                        {
                            // selector minus the vswqqf.ymnhmm(308) offset picks one action per
                            // pass. Each case stores a new selector and goes to step 4 for the
                            // XOR. Case 4 is the only return.
                            switch (selector - vswqqf.ymnhmm(308))
                            {
                                case 0:
                                    {
                                        // Reads namedCurve, so case 2 must have run earlier in the
                                        // sequence.
                                        domainParameters = new vswlif(namedCurve.njtreg, namedCurve.njtreh, namedCurve.njtrei, namedCurve.njtrej);
                                        selector = vswqqf.ymnhmm(82);
                                        step = 4;
                                        continue;
                                    }

                                case 1:
                                    {
                                        curve = namedCurve.njtreg;
                                        selector = vswqqf.ymnhmm(49);
                                        step = 4;
                                        continue;
                                    }

                                case 2:
                                    {
                                        namedCurve = vswlmt.cjprwg(vswlnh.clrklj(vswqqi.ymnhmw("", 61939), vswqqf.ymnhmm(502)));
                                        selector = vswldf.suavjs(vswqqf.ymnhmm(241));
                                        step = 4;
                                        continue;
                                    }

                                case 3:
                                    {
                                        name = vswlnh.clrklj(vswqqi.ymnhmw("", 62270), vswqqf.ymnhmm(503));
                                        selector = vswqqf.ymnhmm(80);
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
                                        branch = vswqqf.ymnhmm(49);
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
