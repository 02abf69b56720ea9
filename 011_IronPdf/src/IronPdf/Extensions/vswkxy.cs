/*
 * Creates objects of the five vswkxx implementations vswkxz, vswkya, vswkyb, vswkyc and vswkyd,
 * either from a vswkxm value or from the length of a byte array. iyjccu is a plain switch over
 * five vswkxm members. iyjccv and iyjccw each run a looping state machine in which the ints
 * selector, branch and check are moved through values from vswqqf.ymnhmm and helper calls, and the
 * class is then chosen from data.Length alone. The two length methods have the same shape but pass
 * different indices to vswqqf.ymnhmm for their bounds and order their steps differently. Every
 * call builds a new object, and no state is kept between calls.
 */
namespace IronPdf.Extensions
{
    internal static class vswkxy
    {
        /// <summary>
        /// Each of the five listed vswkxm members maps to one new object. Any other value,
        /// including an integer outside the enum cast to vswkxm, reaches the default branch and
        /// throws ArgumentException with a message produced by vswlnh.clrklj.
        /// </summary>
        public static vswkxx iyjccu(vswkxm kind)
        {
            switch (kind)
            {
                case vswkxm.iufxip:
                    {
                        return new vswkxz();
                    }
                case vswkxm.iufxiq:
                    {
                        return new vswkya();
                    }
                case vswkxm.iufxir:
                    {
                        return new vswkyb();
                    }
                case vswkxm.iufxis:
                    {
                        return new vswkyc();
                    }
                case vswkxm.iufxit:
                    {
                        return new vswkyd();
                    }
                default:
                    {
                        throw new System.ArgumentException(vswlnh.clrklj(vswqqi.ymnhmw("", 58725), vswqqf.ymnhmm(486)));
                    }
            }
        }

        /// <summary>
        /// Only data.Length is read and the bytes themselves play no part in the choice, so a null
        /// array throws NullReferenceException at the first line. The loop exits only at step 7
        /// case 2, which returns vswkxz, or in step 8, which returns one of four classes or throws.
        /// Every other step sets step and uses continue; inside the nested switch that restarts the
        /// while loop instead of leaving the switch.
        /// </summary>
        public static vswkxx iyjccv(byte[] data)
        {
            int length = data.Length;
            // step is the current state. selector picks the action in step 7, branch decides the
            // exit from step 4 and check decides the exit from step 3.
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
                            // Step 0 seeds selector from vswkyq.lueukj and branch from a constant.
                            // Step 1 then XORs branch with a mask before step 2 computes check.
                            selector = vswkyq.lueukj(vswqqf.ymnhmm(67));
                            branch = vswqqf.ymnhmm(184);
                            step = 1;
                            continue;
                        }

                    case 1:
                        {
                            branch ^= vswqqf.ymnhmm(297);
                            step = 2;
                            continue;
                        }

                    case 2:
                        {
                            // check is recomputed each time step 3 falls to its default, so steps
                            // 2 and 3 repeat until the XORed check lands within two of the offset.
                            check = vswkzm.tbkdvk(vswqqf.ymnhmm(251));
                            step = 3;
                            continue;
                        }

                    case 3:
                        {
                            check ^= vswqqf.ymnhmm(347);
                            // The XORed check minus the vswqqf.ymnhmm(354) value selects the next
                            // step: 0 goes to step 4, 1 to step 6, 2 back to step 1 and anything
                            // else back to step 2. For example, a difference of 1 sends control to
                            // step 6, which reloads branch and check and then returns here.
                            switch (check - vswqqf.ymnhmm(354))
                            {
                                case 0:
                                    {
                                        step = 4;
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
                            // branch plus the same offset decides the route. 0 enters step 7,
                            // where a class may be chosen, 1 restarts at step 0 and 2 goes to step
                            // 5. Other results load a fixed check and go back to step 3, which
                            // XORs it again.
                            switch (branch + vswqqf.ymnhmm(354))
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
                                        step = 5;
                                        continue;
                                    }

                                default:
                                    {
                                        check = vswqqf.ymnhmm(83);
                                        step = 3;
                                        continue;
                                    }
                            }
                        }

                    case 5:
                        {
                            // Step 5 changes selector with an XOR before step 6 reloads branch and
                            // check, so a later pass through step 7 sees a different selector.
                            selector ^= vswqqf.ymnhmm(347);
                            step = 6;
                            continue;
                        }

                    case 6:
                        {
                            branch = vswlbo.smelns(vswqqf.ymnhmm(239));
                            check = vswqqf.ymnhmm(82);
                            step = 3;
                            continue;
                        }

                    case 7:
                        {
                            // selector plus the vswqqf.ymnhmm(297) offset picks the test: case 0
                            // checks an upper bound and case 1 a lower bound. Passing a test does
                            // not return. It stores a new selector and loops back through step 5,
                            // while failing it jumps to step 8. Only case 2 returns directly, and
                            // it returns vswkxz without looking at length.
                            switch (selector + vswqqf.ymnhmm(297))
                            {
                                case 0:
                                    {
                                        // A length at or below the vswqqf.ymnhmm(87) bound keeps
                                        // the loop going with a replaced selector; a longer array
                                        // goes to the range tests of step 8.
                                        if (length <= vswqqf.ymnhmm(87))
                                        {
                                            selector = vswqqf.ymnhmm(166);
                                            step = 5;
                                            continue;
                                        }

                                        step = 8;
                                        continue;
                                    }

                                case 1:
                                    {
                                        // The opposite test: a length at or above the
                                        // vswqqf.ymnhmm(86) bound keeps looping, and a shorter one
                                        // goes to step 8.
                                        if (length >= vswqqf.ymnhmm(86))
                                        {
                                            selector = vswqqf.ymnhmm(165);
                                            step = 5;
                                            continue;
                                        }

                                        step = 8;
                                        continue;
                                    }

                                case 2:
                                    {
                                        return new vswkxz();
                                    }

                                default:
                                    {
                                        // An unmatched selector result resets branch and restarts
                                        // at step 1, which XORs branch again.
                                        branch = vswqqf.ymnhmm(186);
                                        step = 1;
                                        continue;
                                    }
                            }
                        }

                    case 8:
                        {
                            // The ranges are tested in a fixed order with inclusive bounds at both
                            // ends. If two ranges overlap, the earlier class wins, and a length in
                            // none of them falls through to the exception.
                            if (length >= vswqqf.ymnhmm(98) && length <= vswqqf.ymnhmm(99))
                            {
                                return new vswkya();
                            }

                            if (length >= vswqqf.ymnhmm(60) && length <= vswqqf.ymnhmm(111))
                            {
                                return new vswkyb();
                            }

                            if (length >= vswqqf.ymnhmm(140) && length <= vswqqf.ymnhmm(141))
                            {
                                return new vswkyc();
                            }

                            if (length >= vswqqf.ymnhmm(217) && length <= vswqqf.ymnhmm(205))
                            {
                                return new vswkyd();
                            }

                            // The format string comes from vswlnh.clrklj and is filled with the
                            // rejected length through string.Format.
                            throw new System.ArgumentException(string.Format(vswlnh.clrklj(vswqqi.ymnhmw("", 62505), vswqqf.ymnhmm(487)), length));
                        }
                }
            }
        }

        /// <summary>
        /// Uses the same scheme as iyjccv, with other vswqqf.ymnhmm indices and helper calls and a
        /// reordered table of steps. Here step 4 XORs selector, step 5 reloads branch and check,
        /// and step 6 holds the branch test. Only data.Length matters, and the exits are step 7
        /// case 2, which returns vswkxz, and step 8.
        /// </summary>
        public static vswkxx iyjccw(byte[] data)
        {
            int length = data.Length;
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
                            selector = vswkyq.lueukj(vswqqf.ymnhmm(142));
                            branch = vswqqf.ymnhmm(203);
                            step = 1;
                            continue;
                        }

                    case 1:
                        {
                            branch ^= vswqqf.ymnhmm(300);
                            step = 2;
                            continue;
                        }

                    case 2:
                        {
                            check = vswkyb.lwvxhg(vswqqf.ymnhmm(155));
                            step = 3;
                            continue;
                        }

                    case 3:
                        {
                            check ^= vswqqf.ymnhmm(344);
                            // The XORed check minus the vswqqf.ymnhmm(297) offset routes 0 to step
                            // 5, 1 to step 6, 2 to step 1 and anything else to step 2, which
                            // recomputes check.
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

                    case 4:
                        {
                            selector ^= vswqqf.ymnhmm(310);
                            step = 5;
                            continue;
                        }

                    case 5:
                        {
                            branch = vswkyb.lwvxhg(vswqqf.ymnhmm(153));
                            check = vswqqf.ymnhmm(5);
                            step = 3;
                            continue;
                        }

                    case 6:
                        {
                            // branch plus the vswqqf.ymnhmm(309) offset routes 0 back to step 0, 1
                            // into step 7 and 2 to step 4. Other values load a fixed check and
                            // return to step 3. In iyjccv it is the result 0 that enters step 7.
                            switch (branch + vswqqf.ymnhmm(309))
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
                                        check = vswqqf.ymnhmm(8);
                                        step = 3;
                                        continue;
                                    }
                            }
                        }

                    case 7:
                        {
                            // As in iyjccv, cases 0 and 1 each test one bound, looping on success
                            // and dropping to step 8 on failure. Case 2 returns vswkxz whatever
                            // the length.
                            switch (selector + vswqqf.ymnhmm(309))
                            {
                                case 0:
                                    {
                                        if (length <= vswqqf.ymnhmm(75))
                                        {
                                            selector = vswqqf.ymnhmm(36);
                                            step = 4;
                                            continue;
                                        }

                                        step = 8;
                                        continue;
                                    }

                                case 1:
                                    {
                                        if (length >= vswqqf.ymnhmm(73))
                                        {
                                            selector = vswqqf.ymnhmm(31);
                                            step = 4;
                                            continue;
                                        }

                                        step = 8;
                                        continue;
                                    }

                                case 2:
                                    {
                                        return new vswkxz();
                                    }

                                default:
                                    {
                                        branch = vswqqf.ymnhmm(189);
                                        step = 1;
                                        continue;
                                    }
                            }
                        }

                    case 8:
                        {
                            // Inclusive ranges, tested in a fixed order, map to vswkya, vswkyb,
                            // vswkyc and vswkyd, and the first match wins. A length outside all
                            // four throws ArgumentException carrying that length.
                            if (length >= vswqqf.ymnhmm(81) && length <= vswqqf.ymnhmm(83))
                            {
                                return new vswkya();
                            }

                            if (length >= vswqqf.ymnhmm(38) && length <= vswqqf.ymnhmm(50))
                            {
                                return new vswkyb();
                            }

                            if (length >= vswqqf.ymnhmm(98) && length <= vswqqf.ymnhmm(99))
                            {
                                return new vswkyc();
                            }

                            if (length >= vswqqf.ymnhmm(111) && length <= vswqqf.ymnhmm(112))
                            {
                                return new vswkyd();
                            }

                            throw new System.ArgumentException(string.Format(vswlnh.clrklj(vswqqi.ymnhmw("", 58940), vswqqf.ymnhmm(488)), length));
                        }
                }
            }
        }
    }
}
