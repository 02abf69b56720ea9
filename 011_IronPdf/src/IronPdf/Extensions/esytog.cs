/*
 * Assembles a byte body into the inherited memory stream qmidkg and records its length as an entry
 * of this esytqx. The body can be written through an esytew wrapper keyed from the parts. It
 * starts with a header chosen by options.gmyryr: a fixed prefix, then a run of bytes and encoded
 * option strings ordered by a small state loop. The header is followed by up to four esytoe parts,
 * which are separated by the static qmicgo/qmicgj byte arrays. The static constructor fills all
 * six arrays before any instance is built, and the instance constructor relies on them being set.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class esytog : esytqx
    {
        /// <summary>
        /// Fixed byte sequences decoded once in the static constructor; qmicgo and qmicgj surround
        /// the first three parts, the others belong to the option-dependent headers.
        /// </summary>
        internal static byte[] qmicgj;
        internal static byte[] qmicgk;
        internal static byte[] qmicgl;
        internal static byte[] qmicgm;
        internal static byte[] qmicgn;
        internal static byte[] qmicgo;

        /// <summary>
        /// All work happens here: the header, the parts in a fixed order, the wrapper finish, then
        /// the dictionary entries that depend on the final length.
        /// </summary>
        internal esytog(esytoe firstPart, esytoe secondPart, esytoe thirdPart, esytoe lastPart, esytgw options)
        {
            byte[] array = null;
            Stream stream = null;
            // A fresh MemoryStream per instance; its final Length is what gets recorded at the
            // end.
            qmidkg = new MemoryStream();
            // When the static flag is set, writes go through esytew over qmidkg and qmidkb is set;
            // otherwise they go straight to the memory stream.
            if (esytfo.tcchtv)
            {
                qmidkb = esyylg.vnctql(2) != 0;
                // The wrapper is keyed from thirdPart when present, falling back to firstPart.
                stream = new esytew(qmidkg, (thirdPart ?? firstPart).sdvqpa.gdhlcv);
            }
            else
            {
                stream = qmidkg;
            }

            // Three gmyryr values select three header layouts; any other value writes no header
            // and goes straight to the parts.
            int num = options.gmyryr;
            if (num == esyylg.vnctql(52))
            {
                stream.Write(qmicgm, esyylg.vnctql(0), qmicgm.Length);
                // Each pass XORs the state with a constant and dispatches on the result, so the
                // write order comes from the case transitions, not from source order; the default
                // resets to the start value.
                int state = esyylg.vnctql(4);
                bool writing = true;
                while (writing)
                {
                    state ^= esyylg.vnctql(2948);
                    switch (state)
                    {
                        case 214:
                            stream.Write(qmicgn, esyylg.vnctql(0), qmicgn.Length);
                            state = 7;
                            break;
                        case 215:
                            // array is still null until the case that encodes options.uxjcou has
                            // run, so the transitions must reach that case before this write.
                            stream.Write(array, esyylg.vnctql(0), array.Length);
                            state = 0;
                            break;
                        case 216:
                            stream.WriteByte((byte)esyylg.vnctql(98));
                            state = 13;
                            break;
                        case 217:
                            array = esytfq.qfjegd(esytmk.nfjocx(options.uxjcou));
                            state = 12;
                            break;
                        case 218:
                            state = esyylg.vnctql(2);
                            break;
                        case 219:
                            stream.WriteByte((byte)esyylg.vnctql(37));
                            state = 3;
                            break;
                        case 220:
                            writing = false;
                            break;
                        default:
                            state = esyylg.vnctql(4);
                            break;
                    }
                }
            }
            else if (num == esyylg.vnctql(69))
            {
                // This layout encodes both options.uxjcot and options.uxjcou into the same array
                // variable, so each write uses whichever value was encoded most recently.
                stream.Write(qmicgk, esyylg.vnctql(0), qmicgk.Length);
                int state = esyylg.vnctql(16);
                bool writing = true;
                while (writing)
                {
                    state ^= esyylg.vnctql(3283);
                    switch (state)
                    {
                        case 211:
                            stream.Write(array, esyylg.vnctql(0), array.Length);
                            state = 7;
                            break;
                        case 212:
                            stream.Write(qmicgn, esyylg.vnctql(0), qmicgn.Length);
                            state = 9;
                            break;
                        case 213:
                            stream.Write(array, esyylg.vnctql(0), array.Length);
                            state = esyylg.vnctql(71);
                            break;
                        case 214:
                            array = esytfq.qfjegd(esytmk.nfjocx(options.uxjcou));
                            state = 0;
                            break;
                        case 215:
                            state = 4;
                            break;
                        case 216:
                            stream.WriteByte((byte)esyylg.vnctql(37));
                            state = 5;
                            break;
                        case 217:
                            array = esytfq.qfjegd(esytmk.nfjocx(options.uxjcot));
                            state = 6;
                            break;
                        case 218:
                            writing = false;
                            break;
                        default:
                            state = esyylg.vnctql(16);
                            break;
                    }
                }
            }
            else if (num == esyylg.vnctql(68))
            {
                // Unlike the other two layouts, this one ends its loop only after writing qmicgn,
                // and it takes its starting state from esyqaa.uytmeh.
                stream.Write(qmicgl, esyylg.vnctql(0), qmicgl.Length);
                int state = esyqaa.uytmeh(174);
                bool writing = true;
                while (writing)
                {
                    state ^= esyylg.vnctql(3515);
                    switch (state)
                    {
                        case -220:
                            state = -58;
                            break;
                        case -219:
                            stream.WriteByte((byte)esyylg.vnctql(98));
                            state = -59;
                            break;
                        case -218:
                            array = esytfq.qfjegd(esytmk.nfjocx(options.uxjcot));
                            state = -54;
                            break;
                        case -217:
                            stream.WriteByte((byte)esyylg.vnctql(37));
                            state = -60;
                            break;
                        case -216:
                            stream.Write(array, esyylg.vnctql(0), array.Length);
                            state = esyqaa.uytmeh(180);
                            break;
                        case -215:
                            stream.Write(qmicgn, esyylg.vnctql(0), qmicgn.Length);
                            writing = false;
                            break;
                        default:
                            state = esyqaa.uytmeh(174);
                            break;
                    }
                }
            }

            // The first two parts are written only when sdvqou is positive, each framed by qmicgo
            // before and qmicgj after.
            if (firstPart.sdvqou > esyylg.vnctql(0))
            {
                stream.Write(qmicgo, esyylg.vnctql(0), qmicgo.Length);
                firstPart.sdvqox.nfjodc(stream);
                stream.Write(qmicgj, esyylg.vnctql(0), qmicgj.Length);
            }

            if (secondPart.sdvqou > esyylg.vnctql(0))
            {
                stream.Write(qmicgo, esyylg.vnctql(0), qmicgo.Length);
                secondPart.sdvqox.nfjodc(stream);
                stream.Write(qmicgj, esyylg.vnctql(0), qmicgj.Length);
            }

            // thirdPart is checked only for null, so a non-null part with a zero sdvqou is still
            // framed and written.
            if (thirdPart != null)
            {
                stream.Write(qmicgo, esyylg.vnctql(0), qmicgo.Length);
                thirdPart.sdvqox.nfjodc(stream);
                stream.Write(qmicgj, esyylg.vnctql(0), qmicgj.Length);
            }

            // lastPart gets no surrounding markers and is appended unframed.
            if (lastPart.sdvqou > esyylg.vnctql(0))
            {
                lastPart.sdvqox.nfjodc(stream);
            }

            // gdkrik runs only on the wrapped path, and it runs before the length below is read.
            if (stream is esytew)
            {
                ((esytew)stream).gdkrik();
            }

            // The recorded length is the byte count of qmidkg, stored as a float under
            // esytpn.qmicvu.
            qabicz(esytpn.qmicvu, new esytpq((float)qmidkg.Length));
            // qmidkb is set only on the wrapped path, so this extra entry is added only when the
            // wrapper was used.
            if (qmidkb)
            {
                qabicz(esytpn.qmicrq, esytpn.qmicsf);
            }
        }

        /// <summary>
        /// Runs once before the first instance is constructed, so the constructor can depend on all
        /// six arrays.
        /// </summary>
        static esytog()
        {
            // qmicgj is decoded directly; the other five are assigned inside the state loop below.
            qmicgj = esytfq.qfjegd(esyylf.vnctqi(520059));

            // Three counters drive the loop: fieldState picks which array to decode, branchState
            // gates the field switch, and hubState gates the branch switch.
            int fieldState = esyxbl.xkywrv(105);
            int branchState = esyxbl.xkywrv(101);
            branchState ^= esyylg.vnctql(3513);
            int hubState = esyxbl.xkywrv(107);

            // next: 1 advances the field state, 2 advances the branch state
            while (true)
            {
                // next tells the code after the switch how to advance: 1 moves fieldState forward
                // and resets the other two counters, 2 moves branchState forward and resets
                // hubState, and 0 lets the cases set the counters themselves.
                int next = 0;
                // The outer switch only reaches the inner ones when hubState XOR the constant
                // equals -221.
                switch ((hubState ^ esyylg.vnctql(2944)) + 221)
                {
                    case 0:
                        switch (branchState + 225)
                        {
                            case 0:
                                switch (fieldState)
                                {
                                    case -225:
                                        qmicgl = esytfq.qfjegd(esyylf.vnctqi(520038));
                                        fieldState = -3;
                                        next = 1;
                                        break;
                                    case -224:
                                        fieldState = -7;
                                        next = 1;
                                        break;
                                    case -223:
                                        qmicgn = esytfq.qfjegd(esyylf.vnctqi(520040));
                                        fieldState = -5;
                                        next = 1;
                                        break;
                                    case -222:
                                        qmicgo = esytfq.qfjegd(esyylf.vnctqi(519957));
                                        fieldState = esyqer.oxkcbv(99);
                                        next = 1;
                                        break;
                                    case -221:
                                        qmicgk = esytfq.qfjegd(esyylf.vnctqi(519952));
                                        fieldState = -58;
                                        next = 1;
                                        break;
                                    case -220:
                                        qmicgm = esytfq.qfjegd(esyylf.vnctqi(519963));
                                        fieldState = -8;
                                        next = 1;
                                        break;
                                    case -219:
                                        // The only exit: the loop ends once fieldState reaches
                                        // this value, so every assignment must have been visited
                                        // on the way.
                                        return;
                                    default:
                                        branchState = -4;
                                        next = 2;
                                        break;
                                }

                                break;
                            case 1:
                                fieldState = esyxbl.xkywrv(105);
                                branchState = esyxbl.xkywrv(101);
                                next = 2;
                                break;
                            case 2:
                                branchState = -3;
                                next = 2;
                                break;
                            case 3:
                                next = 1;
                                break;
                            default:
                                hubState = -2;
                                break;
                        }

                        break;
                    case 1:
                        branchState = esyqer.oxkcbv(110);
                        hubState = -4;
                        break;
                    case 2:
                        hubState = esyqer.oxkcbv(116);
                        break;
                    case 3:
                        next = 2;
                        break;
                    default:
                        hubState = esyxbl.xkywrv(107);
                        break;
                }

                if (next == 1)
                {
                    // XOR with a fixed constant steps fieldState to its next case, and the reset
                    // of the other counters lets the outer switches route back into the field
                    // switch.
                    fieldState ^= esyylg.vnctql(2942);
                    branchState = esyqer.oxkcbv(110);
                    hubState = -4;
                }
                else if (next == 2)
                {
                    // Moves branchState forward without touching fieldState, which is how the loop
                    // recovers when the field switch lands on its default.
                    branchState ^= esyylg.vnctql(3513);
                    hubState = esyxbl.xkywrv(107);
                }
            }
        }
    }
}
