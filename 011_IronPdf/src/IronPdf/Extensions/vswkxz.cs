/*
 * vswkxz is the vswkxx implementation whose kind is the vswkxm cast of vswqqf.ymnhmm(0). Unlike
 * vswkya, vswkyb and vswkyc, it builds its data from separate strings rather than one
 * vswlmt.cjprwg lookup. The constructor sets encodedBytes first and then runs a state machine
 * whose step 7 fills the remaining values. It creates three vswles values and an order, builds
 * curve as a vswlew from the three, and derives basePoint through curve.hkifht. It then combines
 * curve, basePoint and order into a vswlif and sets name. The four getters only return these
 * private fields, and nothing outside the constructor writes them.
 */
namespace IronPdf.Extensions
{
    internal sealed class vswkxz : vswkxx
    {
        public vswkxm sjhmdz
        {
            get
            {
                return (vswkxm)vswqqf.ymnhmm(0);
            }
        }

        private byte[] encodedBytes;

        /// <summary>
        /// Returns the field's own array rather than a copy, so anything a caller writes into it is
        /// seen by every later read.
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

        /// <summary>
        /// The loop exits only through step 7 case 8, so every field is assigned within this body
        /// before the object is usable.
        /// </summary>
        public vswkxz()
        {
            // A vswles built from one vswlnh.clrklj string is passed to vswlfs.inbogr, and the
            // byte array it returns becomes encodedBytes. This runs before the state machine and
            // does not depend on it.
            encodedBytes = vswlfs.inbogr(new vswles(vswlnh.clrklj(vswqqi.ymnhmw("", 60512), vswqqf.ymnhmm(489))));
            // These locals start as defaults and are filled by step 7. curve must be built only
            // after all three curveParameter values are set, basePoint only after curve, and
            // domainParameters only after curve, basePoint and order. Otherwise each would take
            // the default values.
            vswles curveParameter1 = default(vswles);
            vswles curveParameter2 = default(vswles);
            vswles curveParameter3 = default(vswles);
            vswles order = default(vswles);
            vswlfb basePoint = default(vswlfb);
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
                            selector = vswkyq.lueukj(vswqqf.ymnhmm(135));
                            branch = vswqqf.ymnhmm(166);
                            step = 1;
                            continue;
                        }

                    case 1:
                        {
                            branch ^= vswqqf.ymnhmm(308);
                            step = 2;
                            continue;
                        }

                    case 2:
                        {
                            check = vswkyb.lwvxhg(vswqqf.ymnhmm(148));
                            step = 3;
                            continue;
                        }

                    case 3:
                        {
                            check ^= vswqqf.ymnhmm(300);
                            // The XORed check minus the offset routes 0 to step 5, 1 to step 6, 2
                            // to step 1 and anything else to step 2, which recomputes check.
                            switch (check - vswqqf.ymnhmm(297))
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

                    // Step 4 runs after every action in step 7. The next selector, and so the next
                    // action, is the value each case stores combined with this mask.
                    case 4:
                        {
                            selector ^= vswqqf.ymnhmm(339);
                            step = 5;
                            continue;
                        }

                    case 5:
                        {
                            branch = vswkyq.lueukj(vswqqf.ymnhmm(67));
                            check = vswqqf.ymnhmm(17);
                            step = 3;
                            continue;
                        }

                    case 6:
                        {
                            // branch plus the vswqqf.ymnhmm(355) offset routes 1 into step 7, 0
                            // back to step 0 and 2 to step 4. Other values load check and go back
                            // to step 3.
                            switch (branch + vswqqf.ymnhmm(355))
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
                                        check = vswqqf.ymnhmm(2);
                                        step = 3;
                                        continue;
                                    }
                            }
                        }

                    case 7:
                        {
                            // selector minus the vswqqf.ymnhmm(339) offset picks one building
                            // action per pass. Each case stores a new selector and goes to step 4,
                            // so the order of the actions is set by those stored values. Case 8 is
                            // the only return.
                            switch (selector - vswqqf.ymnhmm(339))
                            {
                                case 0:
                                    {
                                        // Uses the three curveParameter locals as they stand at
                                        // this moment.
                                        curve = new vswlew(curveParameter1, curveParameter2, curveParameter3);
                                        selector = vswqqf.ymnhmm(2);
                                        step = 4;
                                        continue;
                                    }

                                case 1:
                                    {
                                        // All four vswles numbers in this switch are created from
                                        // a vswlnh.clrklj string and the same second argument,
                                        // vswqqf.ymnhmm(37).
                                        curveParameter1 = new vswles(vswlnh.clrklj(vswqqi.ymnhmw("", 60505), vswqqf.ymnhmm(490)), vswqqf.ymnhmm(37));
                                        selector = vswqqf.ymnhmm(6);
                                        step = 4;
                                        continue;
                                    }

                                case 2:
                                    {
                                        curveParameter2 = new vswles(vswlnh.clrklj(vswqqi.ymnhmw("", 62121), vswqqf.ymnhmm(491)), vswqqf.ymnhmm(37));
                                        selector = vswkyb.lwvxhg(vswqqf.ymnhmm(155));
                                        step = 4;
                                        continue;
                                    }

                                case 3:
                                    {
                                        order = new vswles(vswlnh.clrklj(vswqqi.ymnhmw("", 57658), vswqqf.ymnhmm(492)), vswqqf.ymnhmm(37));
                                        selector = vswqqf.ymnhmm(0);
                                        step = 4;
                                        continue;
                                    }

                                case 4:
                                    {
                                        // basePoint is the result of curve.hkifht applied to the
                                        // vswlgh.xtsowt result of a string, so curve must already
                                        // hold the vswlew from case 0.
                                        basePoint = curve.hkifht(vswlgh.xtsowt(vswlnh.clrklj(vswqqi.ymnhmw("", 61158), vswqqf.ymnhmm(493))));
                                        selector = vswqqf.ymnhmm(29);
                                        step = 4;
                                        continue;
                                    }

                                case 5:
                                    {
                                        // Combines curve, basePoint and order, so all three must
                                        // be set before this case runs.
                                        domainParameters = new vswlif(curve, basePoint, order);
                                        selector = vswqqf.ymnhmm(82);
                                        step = 4;
                                        continue;
                                    }

                                case 6:
                                    {
                                        name = vswlnh.clrklj(vswqqi.ymnhmw("", 62592), vswqqf.ymnhmm(494));
                                        selector = vswqqf.ymnhmm(1);
                                        step = 4;
                                        continue;
                                    }

                                case 7:
                                    {
                                        curveParameter3 = new vswles(vswlnh.clrklj(vswqqi.ymnhmw("", 59174), vswqqf.ymnhmm(495)), vswqqf.ymnhmm(37));
                                        selector = vswqqf.ymnhmm(7);
                                        step = 4;
                                        continue;
                                    }

                                case 8:
                                    {
                                        return;
                                    }

                                // An unmatched selector resets branch and restarts at step 1.
                                default:
                                    {
                                        branch = vswqqf.ymnhmm(184);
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
