/*
 * Holds the current drawing state for a stream of graphics records and forwards state changes to a
 * mumebx output. Pen, brush and mumeie objects are registered in a slot table. When one is
 * selected, it becomes current and its colour, width and style go to the output. Saving pushes a
 * snapshot and calls the output, and restoring pops back to a chosen depth with one output call
 * per popped entry. Coordinates and angles are converted with the origin, extent and scale values
 * that callers set through the write-only properties.
 */
using System;
using System.Collections;
using System.Drawing;

namespace IronPdf.Extensions
{
    internal sealed partial class mumeih
    {
        /// <summary>
        /// Sets the shared static defaults once, before the first instance is made. That matters
        /// because the instance field initializers for abvqvr and abvqvs read abvquq and abvqup.
        /// </summary>
        static mumeih()
        {
            mumeih.abvqup = mumfwq.eyypbk(1);
            mumeih.abvquq = mumfwq.eyypbk(6);
            mumeih.abvqur = mumfwq.eyypbk(82);
            mumeih.abvqus = mumfwq.eyypbk(8);
            mumeih.abvqut = mumfwq.eyypbk(5);
            mumeih.abvquu = mumfwq.eyypbk(0);
            mumeih.abvquv = mumfwq.eyypbk(0);
            mumeih.abvquw = mumfwq.eyypbk(6);
            mumeih.abvqux = mumfwq.eyypbk(0);
            mumeih.abvquy = mumfwq.eyypbk(1);
            mumeih.abvquz = mumfwq.eyypbk(1);
            mumeih.abvqva = mumfwq.eyypbk(6);
        }

        /// <summary>
        /// Creates a working state with an empty save stack, an empty object table and default pen,
        /// brush and mumeie objects, so the getters never return null on a fresh instance.
        /// </summary>
        public mumeih()
        {
            this.abvqvn = new Stack();
            this.abvqvk = new ArrayList();
            this.abvqvc = new mumeic();
            this.abvqve = new mumeig();
            this.abvqvf = new Point(mumfwq.eyypbk(0), mumfwq.eyypbk(0));
            this.abvqvd = new mumeie();
        }

        /// <summary>
        /// Snapshot constructor: it does not chain to the parameterless one, so the stack, object
        /// table and current objects stay null. Only the field initializers and the stored
        /// reference to the source apply.
        /// </summary>
        public mumeih(mumeih source)
        {
            this.mrhqpw = source;
        }

        /// <summary>
        /// Reuses the first freed (null) slot before growing the table, so indexes handed out
        /// earlier stay stable. For example, with slots [a, null, c], the item goes to index 1.
        /// With no nulls, it is appended at index Count.
        /// </summary>
        public void hlgvfs(mumeif item)
        {
            int index = mumfwq.eyypbk(0);
            while (index < this.abvqvk.Count)
            {
                if (this.abvqvk[index] == null)
                {
                    this.abvqvk[index] = item;
                    return;
                }
                index += mumfwq.eyypbk(1);
            }
            this.abvqvk.Add(item);
        }

        /// <summary>
        /// Calls ytmrqn once per saved entry, so the output unwinds every save it has seen, but the
        /// stack itself is left unchanged.
        /// </summary>
        public void hlgvft(mumebx output)
        {
            int remaining = this.abvqvn.Count;
            while (remaining > mumfwq.eyypbk(0))
            {
                output.ytmrqn();
                remaining -= mumfwq.eyypbk(1);
            }
        }

        /// <summary>
        /// Frees a slot so hlgvfs can reuse it. The index must be inside the table, or ArrayList
        /// throws.
        /// </summary>
        public void hlgvfu(int index)
        {
            this.abvqvk[index] = null;
        }

        /// <summary>
        /// A non-negative level is an absolute depth to unwind to, and a negative level counts
        /// entries back from the top. For example, with 5 saved entries, level 2 pops 3, level -2
        /// pops 2, and level -9 is clamped to 5.
        /// </summary>
        public void hlgvfv(int level, mumebx output)
        {
            int count;
            if (level >= mumfwq.eyypbk(0))
            {
                count = Math.Max(this.abvqvn.Count - level, mumfwq.eyypbk(0));
            }
            else
            {
                count = Math.Min(-level, this.abvqvn.Count);
            }
            if (count == 0)
            {
                return;
            }
            mumeih restored = null;
            while (count != 0)
            {
                count -= mumfwq.eyypbk(1);
                output.ytmrqn();
                // Only the last (deepest) popped snapshot is kept, because it is the state being
                // returned to.
                restored = (mumeih)this.abvqvn.Pop();
            }
            this.mrhqpw = restored;
        }

        /// <summary>
        /// The output is told about the save first. A snapshot that only refers back to this
        /// instance is then pushed, so each push matches one ytmrqn call later in hlgvfv or hlgvft.
        /// </summary>
        public void hlgvfw(mumebx output)
        {
            output.ytmrqq();
            mumeih saved = new mumeih(this);
            this.abvqvn.Push(saved);
        }

        /// <summary>
        /// Makes the object at a table slot current and emits its settings. An empty slot is
        /// ignored. The record's jinujf value decides whether it is treated as a pen, a brush or a
        /// mumeie, and each cast throws if the stored object is of another type.
        /// </summary>
        public void hlgvfx(int index, mumebx output)
        {
            mumeif record = (mumeif)this.abvqvk[index];
            if (record == null)
            {
                return;
            }
            switch (record.jinujf - mumfwq.eyypbk(1))
            {
                case 0:
                    {
                        // The pen becomes current before the style check, so a pen that emits
                        // nothing is still the one reported by mrhqpo.
                        this.abvqve = (mumeig)record;
                        mumdtc penColor = this.abvqve.emfuad;
                        int penStyle = this.abvqve.emfuaf;
                        if (penStyle == mumfwq.eyypbk(29))
                        {
                            return;
                        }
                        output.ytmrst(penColor);
                        // The width is scaled the same way as x coordinates in hlgvfz, and taken
                        // as an absolute value so a negative scale still gives a positive width.
                        // For example, width 10 with abvqvo 2 and abvqvh 100 gives 0.2.
                        output.ytmrrc(Math.Abs(this.abvqve.emfuae * this.abvqvo / this.abvqvh));
                        switch (penStyle - mumfwq.eyypbk(1))
                        {
                            case 0:
                                output.ytmrra(mumfwq.eyypbm(190), mumfwq.eyypbm(124), mumfwq.eyypbm(1));
                                return;
                            case 1:
                                output.ytmrqy(mumfwq.eyypbm(123), mumfwq.eyypbm(1));
                                return;
                            case 2:
                                output.ytmrrd(mumfwt.eyypbu("", 62713));
                                return;
                            case 3:
                                output.ytmrrd(mumfwt.eyypbu("", 63197));
                                return;
                            default:
                                output.ytmrqx(mumfwq.eyypbm(1));
                                return;
                        }
                    }
                case 1:
                    {
                        // As with pens, the brush is stored even when its style produces no output
                        // call.
                        this.abvqvc = (mumeic)record;
                        int brushStyle = this.abvqvc.iirctq;
                        if (brushStyle == 0)
                        {
                            mumdtc brushColor = this.abvqvc.iircto;
                            output.ytmrsr(brushColor);
                        }
                        else if (brushStyle == mumfwq.eyypbk(6))
                        {
                            // This brush style uses the background colour held in abvqvb (mrhqpl)
                            // instead of the brush's own colour.
                            mumdtc backgroundColor = this.abvqvb;
                            output.ytmrsr(backgroundColor);
                        }
                        return;
                    }
                case 2:
                    // A mumeie record is only stored for later use through mrhqpn; nothing is sent
                    // to the output.
                    this.abvqvd = (mumeie)record;
                    return;
                default:
                    return;
            }
        }

        /// <summary>
        /// Adjusts an angle for the axis orientation. A negative sign is applied when the y scale
        /// abvqvp is below the threshold, and the result is measured from a fixed constant when the
        /// x scale abvqvo is below it, so both flips can apply together.
        /// </summary>
        public float hlgvfy(float angle)
        {
            float directed;
            if (this.abvqvp < mumfwq.eyypbm(1))
            {
                directed = -angle;
            }
            else
            {
                directed = angle;
            }
            double result;
            if (this.abvqvo < mumfwq.eyypbm(1))
            {
                result = mumfwq.eyypbn(88) - directed;
            }
            else
            {
                result = directed;
            }
            return (float)result;
        }

        /// <summary>
        /// Maps a source x to output units by removing the origin abvqvl and scaling by abvqvo over
        /// the extent abvqvh. For example, x 150, origin 50, abvqvo 2 and extent 100 give 2. A zero
        /// extent gives an infinite or NaN float rather than an exception.
        /// </summary>
        public float hlgvfz(int x)
        {
            return ((float)x - (float)this.abvqvl) * this.abvqvo / this.abvqvh;
        }

        /// <summary>
        /// Normalises y against origin abvqvm and extent abvqvi, subtracts that from a constant,
        /// then scales by abvqvp. Because the offset is subtracted, larger source y values give
        /// smaller results when abvqvp is positive.
        /// </summary>
        public float hlgvga(int y)
        {
            return (mumfwq.eyypbm(16) - ((float)y - (float)this.abvqvm) / this.abvqvi) * this.abvqvp;
        }

        public int mrhqpk
        {
            get
            {
                return this.abvqvr;
            }
            set
            {
                this.abvqvr = value;
            }
        }

        public mumdtc mrhqpl
        {
            get
            {
                return this.abvqvb;
            }
            set
            {
                this.abvqvb = value;
            }
        }

        public mumeic mrhqpm
        {
            get
            {
                return this.abvqvc;
            }
        }

        public mumeie mrhqpn
        {
            get
            {
                return this.abvqvd;
            }
        }

        public mumeig mrhqpo
        {
            get
            {
                return this.abvqve;
            }
        }

        public Point mrhqpp
        {
            get
            {
                return this.abvqvf;
            }
            set
            {
                this.abvqvf = value;
            }
        }

        public mumdtc mrhqpq
        {
            get
            {
                return this.abvqvg;
            }
            set
            {
                this.abvqvg = value;
            }
        }

        public int mrhqpr
        {
            set
            {
                this.abvqvh = value;
            }
        }

        public int mrhqps
        {
            set
            {
                this.abvqvi = value;
            }
        }

        /// <summary>
        /// Setting this with an output sink calls ytmrrb only when the flag is zero, so repeated
        /// assignments do not emit the same change twice.
        /// </summary>
        public mumebx mrhqpt
        {
            set
            {
                if (this.abvqvj == 0)
                {
                    this.abvqvj = mumfwq.eyypbk(1);
                    value.ytmrrb(mumfwq.eyypbk(1));
                }
            }
        }

        /// <summary>
        /// The counterpart of mrhqpt: it calls ytmrrb and resets the flag only when the flag is
        /// non-zero.
        /// </summary>
        public mumebx mrhqpu
        {
            set
            {
                if (this.abvqvj != 0)
                {
                    this.abvqvj = mumfwq.eyypbk(0);
                    value.ytmrrb(mumfwq.eyypbk(0));
                }
            }
        }

        public bool mrhqpv
        {
            get
            {
                return this.abvqvj == mumfwq.eyypbk(0);
            }
        }

        public int mrhqpx
        {
            set
            {
                this.abvqvl = value;
            }
        }

        public int mrhqpy
        {
            set
            {
                this.abvqvm = value;
            }
        }

        public int mrhqpz
        {
            get
            {
                return this.abvqvs;
            }
            set
            {
                this.abvqvs = value;
            }
        }

        public float mrhqqa
        {
            set
            {
                this.abvqvo = value;
            }
        }

        public float mrhqqb
        {
            set
            {
                this.abvqvp = value;
            }
        }

        public int mrhqqc
        {
            get
            {
                return this.abvqvq;
            }
            set
            {
                this.abvqvq = value;
            }
        }

        public static int abvqup;

        public static int abvquq;

        public static int abvqur;

        public static int abvqus;

        public static int abvqut;

        public static int abvquu;

        public static int abvquv;

        public static int abvquw;

        public static int abvqux;

        public static int abvquy;

        public static int abvquz;

        public static int abvqva;

        public mumeic abvqvc;

        public mumeie abvqvd;

        public mumeig abvqve;

        public Point abvqvf;

        public int abvqvh;

        public int abvqvi;

        /// <summary>
        /// The object table, indexed by the slot numbers used in hlgvfx and hlgvfu. Freed slots
        /// hold null until hlgvfs refills them.
        /// </summary>
        public ArrayList abvqvk;

        public int abvqvl;

        public int abvqvm;

        /// <summary>
        /// Holds the snapshots pushed by hlgvfw. Its count drives how many restore calls hlgvft and
        /// hlgvfv emit.
        /// </summary>
        public Stack abvqvn;

        /// <summary>
        /// The x scale factor, also used for pen width and angle direction. It is a float, so it
        /// may be fractional or negative.
        /// </summary>
        public float abvqvo;

        public float abvqvp;

        public int abvqvq;

        public mumdtc abvqvb = mumdtc.bgnwoz;

        public mumdtc abvqvg = mumdtc.bgnwoo;

        public int abvqvj = mumfwq.eyypbk(1);

        public int abvqvr = mumeih.abvquq;

        public int abvqvs = mumeih.abvqup;
    }
}
