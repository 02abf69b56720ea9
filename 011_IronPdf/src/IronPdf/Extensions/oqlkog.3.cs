/*
 * Runs a resumable character scan over the buffer hfhlty.suwlhw and, when it yields a non-empty
 * span, reports that span with a node type from jvpgnc through hfhlts.uyxrpp. jvpgqo starts the
 * work, and jvpgqr drives a loop of step methods such as jvpgqt. Before returning hfhlwq, each
 * step saves its locals into hfhlwp and a step code into hfhlwo. jvpgqr reads both fields right
 * after a step completes, so a step must set them before it returns. A task that has not completed
 * is handed to jvpgqs instead.
 */
using System.Threading.Tasks;
using System.Xml;

namespace IronPdf.Extensions
{
    internal sealed partial class oqlkog : oqlkob, oqlkme, oqlkmf
    {
        private Task<bool> jvpgqo()
        {
            int start = default;

            int end = default;

            oqlkli<oqlklr<int, int, int, bool>> pending = default;

            int offset = oqlkwl.mkhgyn(0);

            // A nonzero hfhlvs skips the scan and goes straight to jvpgqp with no value.
            if (this.hfhlvs != 0)
            {
                return this.jvpgqp(null);
            }
            this.hfhlts.uyxrpp(hfhlty.vbevhz, hfhlty.vbevia);

            // The scan starts from the offset computed above; jvpgqr returns a wrapper whose
            // wakeai tells whether the result is already available.
            pending = this.jvpgqr(offset);
            if (!pending.wakeai)
            {
                // The result is not ready, so the wrapper's pending value goes to jvpgqp.
                return this.jvpgqp(pending.ihvnlu());
            }

            oqlklr<int, int, int, bool> result = pending.wakeal;
            start = result.gbgibk;
            end = result.gbgibl;
            offset = result.gbgibm;
            bool found = result.gbgibn;

            // Without the found flag, the partly read values are not used.
            if (!found)
            {
                return this.jvpgqp(pending.ihvnlu());
            }
            // An empty span, for example start 7 and end 7, is not reported and ends through
            // jvpgqq.
            if (end - start == 0)
            {
                return this.jvpgqq();
            }

            XmlNodeType nodeType = this.jvpgnc(offset);
            if (nodeType == XmlNodeType.None)
            {
                return this.jvpgqq();
            }
            // The span is reported as a start index plus a length into suwlhw, so start 3 and end
            // 8 give length 5.
            this.hfhlts.uyxrpp(nodeType, hfhlty.suwlhw, start, end - start);
            return oqlklu.xggwhr;
        }

        private Task<bool> jvpgqq()
        {
            return oqlklu.xggwhs;
        }

        /// <summary>
        /// Acts as a trampoline. While each step's task has completed synchronously, it reloads the
        /// state saved in hfhlwp and the step code in hfhlwo, then calls the matching step. The
        /// ucswig and ucswih codes end the loop with a finished result.
        /// </summary>
        private oqlkli<oqlklr<int, int, int, bool>> jvpgqr(int origin)
        {
            char[] text = default;

            int num = default;

            int num2 = default;

            int num3 = default;

            int num4 = default;

            char c = default;

            oqlkog.xndxro step = default;

            // Starts at hfhlty.suwlhx with shift 0, shiftStart -1 and the mask seeded with origin.
            Task<oqlklr<int, int, int, bool>> task = this.jvpgqt(origin, hfhlty.suwlhw, hfhlty.suwlhx, oqlkwl.mkhgyn(0), -1, origin, (char)oqlkwl.mkhgyn(0));

            for (; ; )
            {
                bool isCompleted = oqlklu.pkjgsq(task);

                if (!isCompleted)
                {
                    return new oqlkli<oqlklr<int, int, int, bool>>(this.jvpgqs(task));
                }

                // Resuming overwrites origin and every local from the snapshot the last step
                // stored.
                origin = hfhlwp.fpwocj;
                text = hfhlwp.fpwock;
                num = hfhlwp.fpwocl;
                num2 = hfhlwp.fpwocm;
                num3 = hfhlwp.fpwocn;
                num4 = hfhlwp.fpwoco;
                c = hfhlwp.fpwocp;
                step = hfhlwo;

                if (step == oqlkog.xndxro.ucswic)
                {
                    task = this.jvpgqt(origin, text, num, num2, num3, num4, c);
                }
                else if (step == oqlkog.xndxro.ucswid)
                {
                    task = this.jvpgqu(origin, text, num, num2, num3, num4, c);
                }
                else if (step == oqlkog.xndxro.ucswif)
                {
                    task = this.jvpgqw(origin, text, num, num2, num3, num4, c);
                }
                else if (step == oqlkog.xndxro.ucswie)
                {
                    task = this.jvpgqv(origin, text, num, num2, num3, num4, c);
                }
                else if (step == oqlkog.xndxro.ucswig)
                {
                    return new oqlkli<oqlklr<int, int, int, bool>>(this.jvpgqx(origin, num));
                }
                else if (step == oqlkog.xndxro.ucswih)
                {
                    return new oqlkli<oqlklr<int, int, int, bool>>(this.jvpgqy(num, num2, num3, num4, c));
                }
            }
        }

        /// <summary>
        /// Scans forward from pos, folding characters that hfhlsw.skawyl accepts into mask. Special
        /// characters either advance pos or end the step by storing a snapshot and a step code.
        /// </summary>
        private Task<oqlklr<int, int, int, bool>> jvpgqt(int origin, char[] chars, int pos, int shift, int shiftStart, int mask, char ch)
        {
            for (; ; )
            {
                bool flag = this.hfhlsw.skawyl(ch = chars[pos]);
                if (flag)
                {
                    mask |= ch;
                    pos += oqlkwl.mkhgyn(1);
                    continue;
                }

                if (ch <= oqlkwl.mkhgyn(95))
                {
                    // kind is the character's distance from mkhgyn(31), and the cases below test
                    // that distance.
                    int kind = ch - oqlkwl.mkhgyn(31);
                    if (kind == 0)
                    {
                        pos += oqlkwl.mkhgyn(1);
                        continue;
                    }
                    if (kind == 1)
                    {
                        pos += oqlkwl.mkhgyn(1);
                        // jvpgmt is handed the position just past this character.
                        this.jvpgmt(pos);
                        continue;
                    }
                    if (kind == 4)
                    {
                        if (chars[pos + oqlkwl.mkhgyn(1)] == oqlkwl.mkhgyn(14))
                        {
                            // shift counts pairs found after the buffer's start position. For
                            // example, a first pair at pos 10 sets shift 1 and shiftStart 10. A
                            // second pair at pos 15 then calls jvpgko(11, 10, 4), sets shiftStart
                            // to 14 and raises shift to 2.
                            if (!hfhlty.suwlip && this.hfhlvs == 0)
                            {
                                if (pos - hfhlty.suwlhx > oqlkwl.mkhgyn(0))
                                {
                                    if (shift == 0)
                                    {
                                        shift = oqlkwl.mkhgyn(1);
                                        shiftStart = pos;
                                    }
                                    else
                                    {
                                        this.jvpgko(shiftStart + shift, shiftStart, pos - shiftStart - shift);
                                        shiftStart = pos - shift;
                                        shift += oqlkwl.mkhgyn(1);
                                    }
                                }
                                else
                                {
                                    // A pair at or before suwlhx moves that start position forward
                                    // instead of counting it in shift.
                                    hfhlty.suwlhx += oqlkwl.mkhgyn(1);
                                }
                            }
                            pos += oqlkwl.mkhgyn(2);
                        }
                        else
                        {
                            // The next character is needed but lies beyond suwlhy, and suwlil is
                            // not set, so the step suspends with pos still on this character.
                            if (pos + oqlkwl.mkhgyn(1) >= hfhlty.suwlhy && !hfhlty.suwlil)
                            {
                                hfhlwp = new oqlkog.xndxrn(origin, chars, pos, shift, shiftStart, mask, ch);
                                hfhlwo = (oqlkog.xndxro)oqlkwl.mkhgyn(3);
                                return hfhlwq;
                            }
                            if (!hfhlty.suwlip)
                            {
                                // A lone character is replaced in the buffer by the same value the
                                // pair test compares against, unless suwlip is set.
                                chars[pos] = (char)oqlkwl.mkhgyn(14);
                            }
                            pos += oqlkwl.mkhgyn(1);
                        }
                        this.jvpgmt(pos);
                        continue;
                    }
                    // Only reached when ch is at most mkhgyn(95) and its distance from mkhgyn(31)
                    // is not 0, 1 or 4.
                    if (kind != 2 && kind != 3 && ch == oqlkwl.mkhgyn(95))
                    {
                        hfhlwp = new oqlkog.xndxrn(origin, chars, pos, shift, shiftStart, mask, ch);
                        hfhlwo = (oqlkog.xndxro)oqlkwl.mkhgyn(1);
                        return hfhlwq;
                    }
                }
                else if (ch == oqlkwl.mkhgyn(47))
                {
                    hfhlwp = new oqlkog.xndxrn(origin, chars, pos, shift, shiftStart, mask, ch);
                    hfhlwo = (oqlkog.xndxro)oqlkwl.mkhgyn(26);
                    return hfhlwq;
                }
                else if (ch == oqlkwl.mkhgyn(140))
                {
                    // Two characters of lookahead are read next, so fewer than three remaining
                    // characters suspend the step unless suwlil is set.
                    if (hfhlty.suwlhy - pos < oqlkwl.mkhgyn(3) && !hfhlty.suwlil)
                    {
                        hfhlwp = new oqlkog.xndxrn(origin, chars, pos, shift, shiftStart, mask, ch);
                        hfhlwo = (oqlkog.xndxro)oqlkwl.mkhgyn(3);
                        return hfhlwq;
                    }
                    if (chars[pos + oqlkwl.mkhgyn(1)] == oqlkwl.mkhgyn(140) && chars[pos + oqlkwl.mkhgyn(2)] == oqlkwl.mkhgyn(112))
                    {
                        this.jvpgji(pos, oqlklt.hnoube);
                    }
                    mask |= oqlkwl.mkhgyn(140);
                    pos += oqlkwl.mkhgyn(1);
                    continue;
                }

                // Reaching suwlhy records one step code, and any other stopping character records
                // a different one.
                if (pos == hfhlty.suwlhy)
                {
                    hfhlwp = new oqlkog.xndxrn(origin, chars, pos, shift, shiftStart, mask, ch);
                    hfhlwo = (oqlkog.xndxro)oqlkwl.mkhgyn(3);
                    return hfhlwq;
                }
                hfhlwp = new oqlkog.xndxrn(origin, chars, pos, shift, shiftStart, mask, ch);
                hfhlwo = (oqlkog.xndxro)oqlkwl.mkhgyn(2);
                return hfhlwq;
            }
        }

        private oqlklr<int, int, int, bool> jvpgqx(int origin, int position)
        {
            // Start and end are both position. If the flag is set, jvpgqo sees a zero-length span
            // and finishes through jvpgqq.
            return new oqlklr<int, int, int, bool>(position, position, origin, oqlkwl.mkhgyn(1) != 0);
        }
    }
}
