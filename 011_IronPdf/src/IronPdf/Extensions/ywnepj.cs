/*
 * Runs one step of a mode and range update on a shared ywneoi context. jfagjq takes one of two
 * paths: while pending is set, it walks a state loop that calls the current mode and two ywneqd
 * consumers; otherwise it picks defaultMode or alternateMode from context flags and pushes
 * pending-dependent values to the same consumers. Either way it then writes a range starting at
 * counter into doucnk, and jfagjr advances that counter between calls. BuildLookupTable fills a
 * byte table and publishes it and its offset on the context.
 */
using System.Runtime;
namespace IronPdf.Extensions {
    internal sealed partial class ywnepj {
        /// <summary>
        /// Stores the context before calling jfagjt, so anything reached from that call can already
        /// use it.
        /// </summary>
        public ywnepj (ywneoi dwe) {
            context = dwe;
            jfagjt ();
        }
        /// <summary>
        /// Calls to jfagjr between two calls of this method move the counter, and so move the start
        /// of the range written at the end.
        /// </summary>
        public void jfagjq () {
            if (pending) {
                // Pending is reassigned from a lookup before the loop, so the range written below
                // depends on that value, not on which branch ran.
                pending = ywnjqh.llstbb (0) != 0;
                int a, b, c;
                // The three state values steer the loop: c is XORed with a lookup on each pass
                // and, offset by 146, picks an outer case; b picks a case inside case 1; a picks a
                // case inside b's case 142.
                a = ywngjv.kvmfey (92);
                b = 27 ^ ywnjqh.llstbb (221);
                c = ywnfsu.kqvtop (67);
                bool dispatching = true;
                // Every case except a's -144 case reassigns the state values, so the loop keeps
                // going until that case clears the flag.
                while (dispatching) {
                    c ^= ywnjqh.llstbb (270);
                    switch (c + 146) {
                    case 0 :
                        b = ywnjqh.llstbb (84);
                        c = -24;
                        break;
                    case 1 :
                        switch (b) {
                        case 140 :
                            a = ywngjv.kvmfey (92);
                            b = 27 ^ ywnjqh.llstbb (221);
                            c = ywnfsu.kqvtop (67);
                            break;
                        case 141 :
                            b = 25 ^ ywnjqh.llstbb (221);
                            c = ywnfsu.kqvtop (67);
                            break;
                        case 142 :
                            switch (a) {
                            case -148 :
                                // The mode, doucqo and doucqm calls in this loop run in whatever
                                // order the state values reach their cases.
                                context.doucqv.meojkj (ywnjqh.llstbb (0) != 0);
                                a = -1 ^ ywnjqh.llstbb (257);
                                b = ywnjqh.llstbb (84);
                                c = -24;
                                break;
                            case -147 :
                                a = -4 ^ ywnjqh.llstbb (257);
                                b = ywnjqh.llstbb (84);
                                c = -24;
                                break;
                            case -146 :
                                context.doucqo.qcegdv ((ywneqd) (ywnjqh.llstbb (6)));
                                a = ywnhcq.xkajjv (68) ^ ywnjqh.llstbb (257);
                                b = ywnjqh.llstbb (84);
                                c = -24;
                                break;
                            case -145 :
                                context.doucqm.xnwlcq ((ywneqd) (ywnjqh.llstbb (6)));
                                a = -31 ^ ywnjqh.llstbb (257);
                                b = ywnjqh.llstbb (84);
                                c = -24;
                                break;
                            case -144 :
                                dispatching = false;
                                break;
                            default :
                                b = 24 ^ ywnjqh.llstbb (221);
                                c = ywnfsu.kqvtop (67);
                                break;
                            }
                            break;
                        case 143 :
                            a ^= ywnjqh.llstbb (257);
                            b = ywnjqh.llstbb (84);
                            c = -24;
                            break;
                        default :
                            c = -9;
                            break;
                        }
                        break;
                    case 2 :
                        c = -23;
                        break;
                    case 3 :
                        b ^= ywnjqh.llstbb (221);
                        c = ywnfsu.kqvtop (67);
                        break;
                    default :
                        c = ywnfsu.kqvtop (67);
                        break;
                    }
                }
            }
            else {
                // A mode is chosen only when doucnz is set and doucom is null; otherwise doucqv
                // keeps its earlier value.
                if (context.doucnz && context.doucom == null) {
                    // The alternate mode needs both doucob and doucof, and it also sets pending,
                    // so the next call takes the state-loop branch.
                    if (context.doucob && context.doucof) {
                        context.doucqv = alternateMode;
                        pending = ywnjqh.llstbb (1) != 0;
                    } else if (context.doucod) {
                        context.doucqv = defaultMode;
                    } else {
                        // With neither mode allowed, pptqcn is called with a ywneok code taken
                        // from a lookup.
                        context.pptqcn ((ywneok) ywnjqh.llstbb (42));
                    }
                }
                // These two calls run whether or not doucnv is set.
                context.doucqs.kwxfqo ();
                context.doucqn.uwnkqq ();
                // When doucnv is set, the umhxyu, mode and consumer calls below are skipped for
                // this step.
                if (context.doucnv) {
                } else {
                    context.doucqt.umhxyu ();
                    if (context.doucnz) {
                        // Same doucnz guard as jfagjr's meojkl call, so the mode is only touched
                        // when doucnz is set.
                        context.doucqv.meojkj (pending);
                    }
                    // doucqo gets one of two lookup values depending on pending, while doucqm
                    // always gets the lookup 0 value.
                    context.doucqo.qcegdv ((ywneqd) (pending ? ywnjqh.llstbb (7) : ywnjqh.llstbb (0)));
                    context.doucqm.xnwlcq ((ywneqd) ywnjqh.llstbb (0));
                }
            }
            // doucnk may be null; then no range is written and counter is only read, never
            // changed, here.
            if (context.doucnk == null) {
            } else {
                context.doucnk.pgvcrv = counter;
                // The end is counter plus a step chosen by pending; for example, with counter 10
                // it is 10 plus the lookup 6 value when pending, else 10 plus the lookup 1 value.
                context.doucnk.pgvcrw = counter + (pending ? ywnjqh.llstbb (6) : ywnjqh.llstbb (1));
                if (context.doucnu) {
                    // The end grows once more only when doucnu is set and xhlncl returns false, by
                    // a step chosen by doucof.
                    if (!context.doucqp.xhlncl ()) {
                        context.doucnk.pgvcrw += context.doucof ? ywnjqh.llstbb (6) : ywnjqh.llstbb (1);
                    }
                }
            }
        }
        /// <summary>
        /// Lets the mode act through meojkl when doucnz is set, then moves the counter on for the
        /// next jfagjq.
        /// </summary>
        public void jfagjr () {
            if (context.doucnz) {
                context.doucqv.meojkl ();
            }
            // Uses the same lookup 1 step that jfagjq adds to the range end when pending is clear.
            counter += ywnjqh.llstbb (1);
        }
        public bool jfagjs () {
            return pending;
        }
        /// <summary>
        /// Sets offset and i through the state loop, stores the buffer and the offset on the
        /// context, then fills the buffer from index offset + i onward.
        /// </summary>
        private void BuildLookupTable () {
            byte[] buf;
            int offset, i;
            offset = 0;
            i = 0;
            buf = new byte[ywnjqh.llstbb (53)];
            int d, e, f;
            d = ywnjqh.llstbb (85);
            e = -22 ^ ywnjqh.llstbb (263);
            f = ywngjv.kvmfey (88);
            bool dispatching = true;
            while (dispatching) {
                f ^= ywnjqh.llstbb (234);
                switch (f + 138) {
                case 0 :
                    e = ywngpt.qdafes (72);
                    f = ywnjob.oqeocv (107);
                    break;
                case 1 :
                    switch (e) {
                    case -145 :
                        e = ywnfsu.kqvtop (69) ^ ywnjqh.llstbb (263);
                        f = ywngjv.kvmfey (88);
                        break;
                    case -144 :
                        switch (d) {
                        case 144 :
                            offset = ywnjqh.llstbb (310);
                            d = 26 ^ ywnjqh.llstbb (236);
                            e = ywngpt.qdafes (72);
                            f = ywnjob.oqeocv (107);
                            break;
                        case 145 :
                            // Context receives the same array reference, so the fill loops after
                            // the state loop change the table it holds.
                            context.doucpv = buf;
                            d = 24 ^ ywnjqh.llstbb (236);
                            e = ywngpt.qdafes (72);
                            f = ywnjob.oqeocv (107);
                            break;
                        case 146 :
                            i = ywnjqh.llstbb (0);
                            d = 30 ^ ywnjqh.llstbb (236);
                            e = ywngpt.qdafes (72);
                            f = ywnjob.oqeocv (107);
                            break;
                        case 147 :
                            context.doucpw = offset;
                            d = ywnjqh.llstbb (83) ^ ywnjqh.llstbb (236);
                            e = ywngpt.qdafes (72);
                            f = ywnjob.oqeocv (107);
                            break;
                        case 148 :
                            d = 31 ^ ywnjqh.llstbb (236);
                            e = ywngpt.qdafes (72);
                            f = ywnjob.oqeocv (107);
                            break;
                        case 149 :
                            dispatching = false;
                            break;
                        default :
                            e = -23 ^ ywnjqh.llstbb (263);
                            f = ywngjv.kvmfey (88);
                            break;
                        }
                        break;
                    case -143 :
                        d = ywnjqh.llstbb (85);
                        e = -22 ^ ywnjqh.llstbb (263);
                        f = ywngjv.kvmfey (88);
                        break;
                    case -142 :
                        d ^= ywnjqh.llstbb (236);
                        e = ywngpt.qdafes (72);
                        f = ywnjob.oqeocv (107);
                        break;
                    default :
                        f = -31;
                        break;
                    }
                    break;
                case 2 :
                    f = -17;
                    break;
                case 3 :
                    e ^= ywnjqh.llstbb (263);
                    f = ywngjv.kvmfey (88);
                    break;
                default :
                    f = ywngjv.kvmfey (88);
                    break;
                }
            }
            // Entry offset + i gets i itself while i is at most the lookup 28 limit.
            while (i <= ywnjqh.llstbb (28)) {
                buf[offset + i] = (byte) i;
                i += ywnjqh.llstbb (1);
            }
            // Each later entry up to lookup 56 gets the limit value, so every index past the limit
            // reads as the limit; the buffer must hold offset plus that many entries, or the write
            // throws IndexOutOfRangeException.
            while (i < ywnjqh.llstbb (56)) {
                buf[offset + i] = (byte) ywnjqh.llstbb (28);
                i += ywnjqh.llstbb (1);
            }
        }
        private ywneoi context;
        /// <summary>
        /// Start of the range written into doucnk; only jfagjr changes it.
        /// </summary>
        private int counter;
        /// <summary>
        /// Set in jfagjq, read through jfagjs, and it chooses the step sizes and consumer values
        /// used in jfagjq.
        /// </summary>
        private bool pending, reserved;
        private ywnept defaultMode, alternateMode;
    }
}
