/*
 * Serializes a model into a byte array, and defines immutable elements that carry a kind, a width
 * and a height and compare by value. Serialize checks the model and then drives one writer through
 * three stages: CollectEntries stores each distinct item, WriteEntries writes the entry table, and
 * WriteHeader writes the header fields and then a checksum. The writer's bytes are read after all
 * three stages, and the writer is disposed whether or not a stage throws. Each element class
 * passes its kind and size to SizedElement, whose Equals compares those three values.
 * ImageElement, SequenceElement and MatrixElement extend that comparison with their own payloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace IronPdf.Extensions
{
    internal sealed class ModelSerializer
    {
        public byte[] Serialize(fvebdm model)
        {
            byte[] bytes;
            // The model goes through fveapp.tupedx before the writer is created, so nothing is
            // written for a model that this check stops.
            fveapp.tupedx<fvebdm>(model, fvedlo.igfdbp(653513));
            var writer = new fvebcr();
            try
            {
                // The stages must run in this order. CollectEntries produces the entries that
                // WriteEntries needs, and the checksum in WriteHeader covers only the bytes
                // written before it.
                var entries = CollectEntries(writer, model.yahhtj);
                WriteEntries(writer, entries);
                WriteHeader(writer, model.yahhti);
                // bytes is assigned only on this success path, so a throw in any stage skips the
                // return and still reaches the finally block.
                bytes = writer.bfcemj();
            }
            finally
            {
                if (writer != null)
                    ((IDisposable)writer).Dispose();
            }
            return bytes;
        }

        private void WriteHeader(fvebcr writer, fvebdn header)
        {
            writer.bfcemk(0);
            // writer.abvyct is written first, after bfcemk(0) and ahead of every header field.
            writer.bfceoe(writer.abvyct);
            writer.bfceop(header.gdsylr, fvedlp.igfdbs(13), false);
            var layout = header.gdsyls;
            writer.bfcent(ref layout);
            // Each cast fixes the width of its field, so changing a cast or the order of these
            // calls changes the byte layout of the header.
            writer.bfceoe((uint)header.gdsylt);
            writer.bfceoe((uint)header.gdsylu);
            writer.bfceoe((uint)header.gdsylv);
            writer.bfcens(header.gdsylw);
            writer.bfceoo(fvedlo.igfdbp(653521));
            writer.bfceoe((uint)header.gdsyly);
            writer.bfceof((int)header.gdsylz);
            writer.bfceoe(header.gdsyma);
            writer.bfceoe(header.gdsymb);
            writer.bfceoh((long)header.gdsymc);
            writer.bfceoe((uint)header.gdsymd);
            writer.bfcenu(header.gdsyme);
            writer.bfceop(header.gdsymf, fvedlp.igfdbs(13), false);
            // The checksum is computed over writer.bfcemj() as it stands at this point. Anything
            // written after this line would fall outside it, so this must stay the last field.
            var checksum = fvebdm.kakahe(writer.bfcemj());
            writer.bfcenv(ref checksum);
        }

        private void WriteEntries(fvebcr writer, fvebfp[] entries)
        {
            writer.bfcemk(fvedlp.igfdbs(47));
            // The table holds a count followed by three values per entry. For example, three
            // entries give one count followed by nine values.
            writer.bfceoe((uint)entries.Length);
            for (var n = 0; n < entries.Length; n++)
            {
                var entry = entries[n];
                writer.bfceoe((uint)entry.ppaihw);
                writer.bfceoe(entry.ppaihx);
                writer.bfceoe(entry.ppaihy);
            }
        }

        /// <summary>
        /// Identity serves as the GroupBy key selector, so items are grouped by their own equality.
        /// </summary>
        private fvebdp Identity(fvebdp item)
        {
            return item;
        }

        private fvebfp[] CollectEntries(fvebcr writer, fvebdp[] items)
        {
            // Items that compare equal fall into one group and are stored only once. For example,
            // items [A, B, A'] with A equal to A' cause two bfceor calls but produce three
            // entries.
            var groups = Enumerable.GroupBy<fvebdp, fvebdp>(items, Identity);
            // The value passed to bfcemk is fvedlp.igfdbs(511) plus fvedlp.igfdbs(58) for each
            // item, so it grows linearly with items.Length, duplicates included.
            writer.bfcemk(fvedlp.igfdbs(511) + items.Length * fvedlp.igfdbs(58));
            var result = new List<fvebfp>();
            foreach (var group in groups)
            {
                fvebfp stored;
                writer.bfceor(group.Key, out stored);
                foreach (var item in group)
                    result.Add(new fvebfp(item.cdbqxj, stored.ppaihx, stored.ppaihy));
            }
            return result.ToArray();
        }
    }

    internal sealed class SizeElement : SizedElement,
        IEquatable<SizeElement>
    {
        public SizeElement(int width, int height) : base(
            (fvebcz)fvedlp.igfdbs(5347), width, height)
        {
        }

        public bool Equals(SizeElement other)
        {
            return base.Equals(other);
        }
    }

    internal sealed class ImageElement : SizedElement,
        IEquatable<ImageElement>
    {
        private readonly fvebfe image;

        /// <summary>
        /// Base arguments are evaluated before the constructor body runs. A null source therefore
        /// passes size 1 to the base, and the body then throws ArgumentNullException.
        /// </summary>
        public ImageElement(fvebfe source) : base(
            (fvebcz)fvedlp.igfdbs(5346), source != null ? source.kjvnhw : 1,
            source != null ? source.kjvnhx : 1)
        {
            var r = source;
            if (source == null)
                throw new ArgumentNullException(fvedlo.igfdbp(653524));
            image = r;
        }

        public fvebfe Image
        {
            get { return image; }
        }

        /// <summary>
        /// The base check on kind and size runs first. The type test and the image comparison run
        /// only after it passes.
        /// </summary>
        public override bool Equals(SizedElement other)
        {
            if (!base.Equals(other))
                return false;
            var k = other as ImageElement;
            if (k == null)
                return false;
            return Image.Equals(k.Image);
        }

        public bool Equals(ImageElement other)
        {
            // The cast makes the call resolve to Equals(SizedElement), which dispatches to the
            // virtual override above.
            return ((SizedElement)this).Equals(other);
        }
    }

    internal sealed class SequenceElement : SizedElement,
        IEquatable<SequenceElement>
    {
        private readonly fvebcm[] items;

        /// <summary>
        /// Width and height both equal the sequence length, so four items give a 4×4 element.
        /// </summary>
        public SequenceElement(fvebcm[] sequence) :
            base((fvebcz)fvedlp.igfdbs(5350),
                sequence != null ? sequence.Length : 1, sequence != null ? sequence.Length : 1)
        {
            var q = sequence;
            if (sequence == null)
                throw new ArgumentNullException(fvedlo.igfdbp(653474));
            items = q;
        }

        public fvebcm[] Items
        {
            get { return items; }
        }

        public override bool Equals(SizedElement other)
        {
            if (!base.Equals(other))
                return false;
            var d = other as SequenceElement;
            if (d == null)
                return false;
            // Items is compared with the other sequence's Items through the fveclm helpers, and
            // only once kind and size already match.
            return fveclm.anivwn<fvebcm>(fveclm.anivxm<fvebcm>(Items), (fveclo<fvebcm>)d.Items);
        }

        public bool Equals(SequenceElement other)
        {
            return ((SizedElement)this).Equals(other);
        }
    }

    internal sealed class SpanElement : SizedElement,
        IEquatable<SpanElement>
    {
        public SpanElement(int width, int height) : base(
            (fvebcz)fvedlp.igfdbs(5348), width, height)
        {
        }

        public bool Equals(SpanElement other)
        {
            return base.Equals(other);
        }
    }

    internal sealed class MatrixElement : SizedElement,
        IEquatable<MatrixElement>
    {
        private readonly fvebam<float> matrix;
        private readonly float[] vector;

        /// <summary>
        /// Width is the row count from GetLength(0) and height is the column count from
        /// GetLength(1). A 2×3 matrix gives width 2 and height 3, and the check below then requires
        /// a vector of length 3.
        /// </summary>
        public MatrixElement(float[,] m, float[] v) : base(
            (fvebcz)fvedlp.igfdbs(5349),
            m != null ? m.GetLength(0) : 1,
            m != null ? m.GetLength(1) : 1)
        {
            fveapp.tupedx<float[,]>(m, fvedlo.igfdbp(653483));
            fveapp.tupedx<float[]>(v, fvedlo.igfdbp(653412));
            fveapp.tupeee(m.GetLength(1) == v.Length, fvedlo.igfdbp(653489), fvedlo.igfdbp(653445));
            matrix = (fvebam<float>)m;
            vector = v;
        }

        public fvebam<float> Matrix
        {
            get { return matrix; }
        }

        public float[] Vector
        {
            get { return vector; }
        }

        public override bool Equals(SizedElement other)
        {
            if (!base.Equals(other))
                return false;
            var i = other as MatrixElement;
            if (i == null)
                return false;
            // The matrices are compared first, and the vectors only when the matrices match.
            if (!MatrixEquals(i))
                return false;
            return fveclm.anivwn<float>(fveclm.anivxm<float>(Vector), (fveclo<float>)i.Vector);
        }

        public bool Equals(MatrixElement other)
        {
            return ((SizedElement)this).Equals(other);
        }

        private bool MatrixEquals(MatrixElement o)
        {
            return Matrix.Equals(o.Matrix);
        }
    }

    internal abstract class SizedElement : IEquatable<SizedElement>
    {
        private readonly fvebcz kind;
        private readonly int width;
        private readonly int height;

        protected SizedElement(fvebcz type, int width, int height)
        {
            // Width and height are each passed to fveapp.tupeed with 1 and fvedlp.igfdbs(81)
            // before any field is set.
            fveapp.tupeed<int>(width, 1, fvedlp.igfdbs(81), fvedlo.igfdbp(653426));
            fveapp.tupeed<int>(height, 1, fvedlp.igfdbs(81), fvedlo.igfdbp(653379));
            kind = type;
            this.width = width;
            this.height = height;
        }

        public fvebcz Kind
        {
            get { return kind; }
        }

        public int Width
        {
            get { return width; }
        }

        public int Height
        {
            get { return height; }
        }

        /// <summary>
        /// The checks run in this order: null, reference identity, kind, width, height. Overrides
        /// call this first and add their payload comparison only after it returns true.
        /// </summary>
        public virtual bool Equals(SizedElement other)
        {
            if (other == null)
                return false;
            if (ReferenceEquals(this, other))
                return true;
            if (Kind != other.Kind)
                return false;
            if (Width != other.Width)
                return false;
            return Height == other.Height;
        }
    }
}
