/*
 * Builds one container element for output, either from a block (fvdyft) or from a table cell
 * (fvdyqk), and then writes it out in two passes. The loading constructors copy layout values,
 * style and color from the source into this object. They then hand each child item to the
 * context's converter (neyfcr().rsbfdz) and keep the results in elements, in the source's order.
 * yprnwy writes the children's content and then a closing string, while yprnwz writes the
 * properties: mode, alignment, style, color, offset, size and end value. Both passes read state
 * held on the instance: context, owner, style, color, size and the two integer positions set
 * through ovllek and ovllel.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions {
    internal sealed class fvdyjg : fvdyft, fvdyiq, fvdyip, fvdygs
    {
        /// <summary>
        /// Sets only the flag and alignment value; style, context, owner and the elements list stay
        /// unset here.
        /// </summary>
        protected internal fvdyjg(bool fixedFlag)
        {
            this.fixedFlag = fixedFlag;
            base.kqgbwa = fvedlp.igfdbs(26);
        }

        /// <summary>
        /// context and owner are stored before loading because LoadFromBlock reads both of them,
        /// for the converter and for the owner's defaults.
        /// </summary>
        protected internal fvdyjg(fvdylk context, fvdyjh owner, fvdyft source)
        {
            this.context = context;
            this.owner = owner;
            this.LoadFromBlock(source);
        }

        /// <summary>
        /// Same order as the block constructor: LoadFromCell needs context and owner already
        /// assigned.
        /// </summary>
        protected internal fvdyjg(fvdylk context, fvdyjh owner, fvdyqk cell)
        {
            this.context = context;
            this.owner = owner;
            this.LoadFromCell(cell);
        }

        /// <summary>
        /// The public constructors create a default style and alignment value but leave elements
        /// unset; that list is created only by the loading constructors.
        /// </summary>
        public fvdyjg()
        {
            this.style = new fvdyjf();
            base.kqgbwa = fvedlp.igfdbs(26);
        }

        public fvdyjg(string text) : base(text)
        {
            this.style = new fvdyjf();
            base.kqgbwa = fvedlp.igfdbs(26);
        }

        public fvdyjg(fvdygj content) : base(content)
        {
            this.style = new fvdyjf();
            base.kqgbwa = fvedlp.igfdbs(26);
        }

        /// <summary>
        /// Copies the block's properties and converts its items. A null source gives an empty
        /// element list and a style built from the owner's default (areddq), with nothing else set.
        /// </summary>
        private void LoadFromBlock(fvdyft source)
        {
            this.elements = new ArrayList();
            if (source == null)
            {
                this.style = new fvdyjf(this.context, fvedlp.igfdbs(2), this.owner.bbwekg().areddq());
                return;
            }

            base.kqgbvp = source.vxryar;
            base.kqgbvw = source.vxryba;
            // A block whose vxryba is above igfdbs(1) is marked with a non-default mode, which
            // yprnwz turns into a different leading string.
            if (source.vxryba > fvedlp.igfdbs(1))
            {
                this.mode = fvedlp.igfdbs(1);
            }

            // When the source is already an instance of this class, its style object is reused as
            // the base. Any other block builds the style from its three raw values.
            if (source is fvdyjg block)
            {
                this.style = new fvdyjf(this.context, fvedlp.igfdbs(2), block.ovllee());
            }
            else
            {
                this.style = new fvdyjf(this.context, fvedlp.igfdbs(2), source.mqgbgt, source.mqgbgz, source.mqgbgu);
            }

            base.kqgbwa = source.vxrybg;
            // With no source color, a color is built from three igfdbs(25) components, so color is
            // never null after loading a non-null source.
            if (source.mqgbgs == null)
            {
                this.color = new fvdyjj(this.context, fvedlp.igfdbs(25), fvedlp.igfdbs(25), fvedlp.igfdbs(25));
            }
            else
            {
                this.color = new fvdyjj(this.context, source.mqgbgs);
            }

            // The owner's areddr value is cast to int, which drops any fraction.
            this.size = (int)this.owner.bbwekg().areddr();

            fvdyhd group = null;
            // Runs of consecutive items that are neither fvdyhd nor fvdygx are gathered into one
            // new fvdyhd, which is converted when the next fvdyhd or fvdygx arrives, or after the
            // loop. For example, items A, B, P (an fvdyhd) and C give the elements [group(A,B), P,
            // group(C)], so the order is kept.
            foreach (fvdygj item in source.vxryat)
            {
                try
                {
                    if (!(item is fvdyhd) && !(item is fvdygx))
                    {
                        if (group != null)
                        {
                            group.wthygx(item);
                        }
                        else
                        {
                            group = new fvdyhd();
                            group.wthygx(item);
                            group.oobejk = source.vxryaw;
                        }

                        continue;
                    }

                    if (group != null)
                    {
                        this.AddElements(this.context.neyfcr().rsbfdz(group));
                        group = null;
                    }

                    // A paragraph whose oobejk is -1 takes the block's vxryaw, the same value the
                    // gathered groups get.
                    if (item is fvdyhd paragraph && paragraph.oobejk == -1)
                    {
                        paragraph.oobejk = source.vxryaw;
                    }

                    this.AddElements(this.context.neyfcr().rsbfdz(item));
                }
                catch (fvdyfy)
                {
                }
            }

            if (group != null)
            {
                try
                {
                    this.AddElements(this.context.neyfcr().rsbfdz(group));
                }
                catch (fvdyfy)
                {
                }
            }
        }

        /// <summary>
        /// Cell version of LoadFromBlock. It takes its grouping value from nakuok and also copies
        /// the padding and the cell's own property fields onto the base fields.
        /// </summary>
        private void LoadFromCell(fvdyqk cell)
        {
            this.elements = new ArrayList();
            if (cell == null)
            {
                this.style = new fvdyjf(this.context, fvedlp.igfdbs(2), this.owner.bbwekg().areddq());
                return;
            }

            this.size = (int)this.owner.bbwekg().areddr();
            // The padding fields map in order: padding1 from nakuos, padding2 from nakuot,
            // padding3 from nakuou and padding4 from nakuov.
            this.padding1 = cell.nakuos;
            this.padding4 = cell.nakuov;
            this.padding3 = cell.nakuou;
            this.padding2 = cell.nakuot;
            this.style = new fvdyjf(this.context, fvedlp.igfdbs(2), cell.mqgbgt, cell.mqgbgz, cell.mqgbgu);
            this.kqgccj = cell.mqgbgt;
            this.kqgcby = cell.mqgbgu;
            this.kqgcbz = cell.mqgbgv;
            this.kqgccc = cell.mqgbgy;
            this.kqgcca = cell.mqgbgw;
            this.kqgccb = cell.mqgbgx;
            this.kqgcck = cell.mqgbgz;
            this.kqgccl = cell.mqgbha;
            this.kqgcco = cell.mqgbhd;
            this.kqgccm = cell.mqgbhb;
            this.kqgccn = cell.mqgbhc;
            base.kqgbvp = cell.nakuoa;
            // Unlike a block, a cell always sets kqgbvw to igfdbs(1) and never sets mode.
            base.kqgbvw = fvedlp.igfdbs(1);
            base.kqgbwa = cell.nakupg;
            if (cell.mqgbgs == null)
            {
                this.color = new fvdyjj(this.context, fvedlp.igfdbs(25), fvedlp.igfdbs(25), fvedlp.igfdbs(25));
            }
            else
            {
                this.color = new fvdyjj(this.context, cell.mqgbgs);
            }

            // A null child list skips the grouping loop, but the nested items below are still
            // converted.
            var arrayList = cell.nakuoc;
            if (arrayList != null)
            {
                fvdyhd group = null;
                foreach (fvdygj item in arrayList)
                {
                    try
                    {
                        if (!(item is fvdyhd) && !(item is fvdygx))
                        {
                            if (group != null)
                            {
                                group.wthygx(item);
                            }
                            else
                            {
                                group = new fvdyhd();
                                group.oobejk = cell.nakuok;
                                group.wthygx(item);
                            }

                            continue;
                        }

                        if (group != null)
                        {
                            this.AddElements(this.context.neyfcr().rsbfdz(group));
                            group = null;
                        }

                        if (item is fvdyhd paragraph && paragraph.oobejk == -1)
                        {
                            paragraph.oobejk = cell.nakuok;
                        }

                        this.AddElements(this.context.neyfcr().rsbfdz(item));
                    }
                    catch (fvdyfy)
                    {
                    }
                }

                if (group != null)
                {
                    try
                    {
                        this.AddElements(this.context.neyfcr().rsbfdz(group));
                    }
                    catch (fvdyfy)
                    {
                    }
                }
            }

            // These two nested objects are converted after the children, so their elements come
            // last, each skipped on fvdyfy.
            var fvdygm = cell.nakuol;
            if (fvdygm != null)
            {
                try
                {
                    this.AddElements(this.context.neyfcr().rsbfdz(fvdygm));
                }
                catch (fvdyfy)
                {
                }
            }

            var fvdyhe = cell.nakuow;
            if (fvdyhe != null)
            {
                try
                {
                    this.AddElements(this.context.neyfcr().rsbfdz(fvdyhe));
                }
                catch (fvdyfy)
                {
                }
            }

            var fvdyqo = cell.nakupc;
            if (fvdyqo != null)
            {
                // nakupc is passed to the inherited wthygx rather than converted into elements.
                this.wthygx(fvdyqo);
            }
        }

        /// <summary>
        /// Marks each converted element through ypgkdd before adding it, keeping the array's order.
        /// </summary>
        private void AddElements(fvdyip[] items)
        {
            for (var i = fvedlp.igfdbs(0); i < items.Length; i += fvedlp.igfdbs(1))
            {
                items[i].ypgkdd(fvedlp.igfdbs(1) != 0);
                this.elements.Add(items[i]);
            }
        }

        /// <summary>
        /// Writes the integer as its ToString() text, using the current culture, passed through
        /// fvdyfz.xkbtls.
        /// </summary>
        private byte[] ToBytes(int value)
        {
            return fvdyfz.xkbtls(value.ToString());
        }

        private static void WriteBytes(Stream stream, byte[] bytes)
        {
            stream.Write(bytes, fvedlp.igfdbs(0), bytes.Length);
        }

        /// <summary>
        /// Looks up the string by its id in fvedlo, encodes it with fvdyfz.xkbtls and writes it.
        /// </summary>
        private static void WriteString(Stream stream, int id)
        {
            WriteBytes(stream, fvdyfz.xkbtls(fvedlo.igfdbp(id)));
        }

        protected internal fvdyjf ovllee()
        {
            return this.style;
        }

        protected internal int ovllef()
        {
            return this.size;
        }

        protected internal int ovlleg()
        {
            return this.endValue;
        }

        protected internal int ovlleh()
        {
            return this.offsetValue;
        }

        protected internal fvdyjj ovllei()
        {
            return this.color;
        }

        /// <summary>
        /// Takes over another instance's positions, size, style, alignment and color, and sets mode
        /// to igfdbs(2), so yprnwz writes the leading string for that mode.
        /// </summary>
        protected internal void ovllej(fvdyjg other)
        {
            this.mode = fvedlp.igfdbs(2);
            this.offsetValue = other.ovlleh();
            this.endValue = other.ovlleg();
            this.size = other.ovllef();
            this.style = other.ovllee();
            base.kqgbwa = other.vxrybg;
            this.color = other.ovllei();
        }

        protected internal void ovllek(int value)
        {
            this.endValue = value;
        }

        protected internal void ovllel(int value)
        {
            this.offsetValue = value;
        }

        public bool ovllem()
        {
            return this.fixedFlag;
        }

        public bool ovllen()
        {
            return this.enabled;
        }

        /// <summary>
        /// Wraps the given style in a new fvdyjf tied to this context, instead of storing the
        /// argument itself.
        /// </summary>
        public void ovlleo(fvdyjf source)
        {
            this.style = new fvdyjf(this.context, fvedlp.igfdbs(2), source);
        }

        /// <summary>
        /// Sets the flag here and passes the same value to every child element.
        /// </summary>
        public void ypgkdc(bool value)
        {
            this.enabled = value;
            for (var i = fvedlp.igfdbs(0); i < this.elements.Count; i += fvedlp.igfdbs(1))
            {
                ((fvdyip)this.elements[i]).ypgkdc(value);
            }
        }

        public void ypgkdd(bool value)
        {
        }

        public void yprnwx(fvdylk context)
        {
            this.context = context;
        }

        /// <summary>
        /// An empty element list writes a fixed opening and closing pair, with fvdyjn.effigh
        /// between them only when the owner's areddx is true.
        /// </summary>
        public void yprnwy(Stream stream)
        {
            if (this.elements.Count == 0)
            {
                stream.Write(fvdyja.ejuxve, fvedlp.igfdbs(0), fvdyja.ejuxve.Length);
                if (this.owner.bbwekg().areddx())
                {
                    stream.Write(fvdyjn.effigh, fvedlp.igfdbs(0), fvdyjn.effigh.Length);
                }

                stream.Write(fvdyja.ejuxum, fvedlp.igfdbs(0), fvdyja.ejuxum.Length);
            }
            else
            {
                // Each fvdyiz child first receives the owner's areddx flag. After it is written,
                // fvdyiz.ejuxvb goes out as a separator unless it is the last element, so N text
                // elements get at most N−1 separators.
                for (var n = fvedlp.igfdbs(0); n < this.elements.Count; n += fvedlp.igfdbs(1))
                {
                    var element = (fvdyip)this.elements[n];
                    if (element is fvdyiz textElement)
                    {
                        textElement.gkkogf(this.owner.bbwekg().areddx());
                    }

                    element.yprnwy(stream);
                    if (element is fvdyiz && n < this.elements.Count - fvedlp.igfdbs(1))
                    {
                        stream.Write(fvdyiz.ejuxvb, fvedlp.igfdbs(0), fvdyiz.ejuxvb.Length);
                    }
                }
            }

            // Closing string, written in both branches.
            WriteString(stream, 484814);
        }

        /// <summary>
        /// No leading string is written when mode matches neither igfdbs(1) nor igfdbs(2).
        /// </summary>
        public void yprnwz(Stream stream)
        {
            if (this.mode == fvedlp.igfdbs(1))
            {
                WriteString(stream, 484816);
            }
            else if (this.mode == fvedlp.igfdbs(2))
            {
                WriteString(stream, 484824);
            }

            // The alignment value is shifted by igfdbs(1) and matched against 5, 0 or 4, and 3.
            // Cases 0 and 4 share one string, and any other value writes nothing.
            switch (base.kqgbwa - fvedlp.igfdbs(1))
            {
                case 5:
                    WriteString(stream, 484768);
                    break;
                case 0:
                case 4:
                    WriteString(stream, 484781);
                    break;
                case 3:
                    WriteString(stream, 484794);
                    break;
            }

            this.style.yprnwy(stream);
            // The color block is skipped only when color is null, for example after the fixedFlag
            // constructor.
            if (this.color != null)
            {
                WriteString(stream, 484743);
                WriteBytes(stream, this.ToBytes(this.color.yprnws()));
            }

            this.context.neyfcu(stream);
            WriteString(stream, 484750);
            this.context.neyfcu(stream);
            WriteString(stream, 484761);
            WriteBytes(stream, this.ToBytes(this.offsetValue));
            this.context.neyfcu(stream);
            // The four values each write size / igfdbs(2) using integer division, so an odd
            // remainder is dropped. With size not above igfdbs(0), the whole block is left out.
            if (this.size > fvedlp.igfdbs(0))
            {
                WriteString(stream, 484711);
                WriteBytes(stream, this.ToBytes(this.size / fvedlp.igfdbs(2)));
                WriteString(stream, 484691);
                WriteBytes(stream, this.ToBytes(this.size / fvedlp.igfdbs(2)));
                WriteString(stream, 484675);
                WriteBytes(stream, this.ToBytes(this.size / fvedlp.igfdbs(2)));
                WriteString(stream, 484683);
                WriteBytes(stream, this.ToBytes(this.size / fvedlp.igfdbs(2)));
                WriteString(stream, 484699);
                WriteString(stream, 484725);
                WriteString(stream, 484719);
                WriteString(stream, 484641);
            }

            // The end value is always written last, after any size block.
            WriteString(stream, 484655);
            WriteBytes(stream, this.ToBytes(this.endValue));
        }

        private const int ModeNone = 0;

        private const int ModeCopied = 2;

        private const int ModeSpanned = 1;

        private fvdyjj color;

        private fvdyjf style;

        private int size;

        private float padding1;

        private float padding2;

        private float padding3;

        private float padding4;

        private int endValue;

        private int offsetValue;

        private ArrayList elements;

        /// <summary>
        /// Set only by the first constructor and returned by ovllem.
        /// </summary>
        private readonly bool fixedFlag;

        private fvdylk context;

        private bool enabled;

        private readonly fvdyjh owner;

        /// <summary>
        /// Holds 0 by default. LoadFromBlock and ovllej set it to the values that yprnwz compares
        /// with igfdbs(1) and igfdbs(2).
        /// </summary>
        private int mode;
    }
}
