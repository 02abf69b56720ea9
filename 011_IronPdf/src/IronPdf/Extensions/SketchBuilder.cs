/*
 * Records an ordered list of steps, each a function that turns an fveaoy sketch into an fvecnh
 * value. Build later turns that list into one fvecnh. The rotation, scale, skew and translation
 * helpers reach that list in one of two ways. Some pass a fixed matrix, computed at call time,
 * through PrependMatrix or AppendMatrix. Others pass a lambda that needs the sketch given to
 * Build. Every builder method returns the same instance, so calls can be chained.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Builds a transform from a sequence of prepended and appended steps.
    /// </summary>
    internal sealed partial class SketchBuilder
    {
        /// <summary>
        /// Index 0 is the first step. Prepend inserts at the front, so calling PrependScale and
        /// then PrependTranslation leaves the translation before the scale.
        /// </summary>
        private readonly System.Collections.Generic.List<System.Func<fveaoy, fvecnh>> transforms =
            new System.Collections.Generic.List<System.Func<fveaoy, fvecnh>>();

        // Layout methods

        public SketchBuilder PrependLayout(fveatl layout, fveatk option, float value)
        {
            // The layout step is deferred, because its value depends on the sketch passed to Build
            // later, not on any state at this call.
            return this.Prepend(sketch => fveavg.qpxvdo(sketch, layout, option, value));
        }

        public SketchBuilder AppendLayout(fveatl layout, fveatk option, float value)
        {
            return this.Append(sketch => fveavg.qpxvdo(sketch, layout, option, value));
        }

        // Rotate methods

        public SketchBuilder PrependRotationDegrees(float degrees)
        {
            // Passes the degrees through fveaoq.dcevqj and hands the result to the radian
            // overload.
            return this.PrependRotation(fveaoq.dcevqj(degrees));
        }

        public SketchBuilder PrependRotation(float radians)
        {
            // With no center given, the rotation is computed from the sketch at build time by
            // fveavg.qpxvdk.
            return this.Prepend(sketch => new fvecnh(fveavg.qpxvdk(radians, sketch)));
        }

        internal SketchBuilder PrependRotationDegrees(float degrees, fvecnk center)
        {
            return this.PrependRotation(fveaoq.dcevqj(degrees), center);
        }

        internal SketchBuilder PrependRotation(float radians, fvecnk center)
        {
            // With an explicit center, the matrix is built right away from the radians and the
            // center, so this step ignores the sketch passed to Build.
            return this.PrependMatrix(fvecnh.jlshqn(radians, new fvecnl(center, fvedlp.igfdbu(1))));
        }

        public SketchBuilder AppendRotationDegrees(float degrees)
        {
            return this.AppendRotation(fveaoq.dcevqj(degrees));
        }

        public SketchBuilder AppendRotation(float radians)
        {
            return this.Append(sketch => new fvecnh(fveavg.qpxvdk(radians, sketch)));
        }

        internal SketchBuilder AppendRotationDegrees(float degrees, fvecnk center)
        {
            return this.AppendRotation(fveaoq.dcevqj(degrees), center);
        }

        internal SketchBuilder AppendRotation(float radians, fvecnk center)
        {
            return this.AppendMatrix(fvecnh.jlshqn(radians, new fvecnl(center, fvedlp.igfdbu(1))));
        }

        // Scale methods

        public SketchBuilder PrependScale(float scale)
        {
            return this.PrependMatrix(fvecnh.jlshqg(scale));
        }

        public SketchBuilder PrependScale(fveaoz scale)
        {
            // Relies on a conversion from fveaoz to fvecnk, then reuses the vector overload.
            return this.PrependScale((fvecnk) scale);
        }

        public SketchBuilder PrependScale(fvecnk scale)
        {
            return this.PrependMatrix(fvecnh.jlshqe(new fvecnl(scale, fvedlp.igfdbu(16))));
        }

        public SketchBuilder AppendScale(float scale)
        {
            return this.AppendMatrix(fvecnh.jlshqg(scale));
        }

        public SketchBuilder AppendScale(fveaoz scale)
        {
            return this.AppendScale((fvecnk) scale);
        }

        public SketchBuilder AppendScale(fvecnk scale)
        {
            return this.AppendMatrix(fvecnh.jlshqe(new fvecnl(scale, fvedlp.igfdbu(16))));
        }

        // Skew methods

        internal SketchBuilder PrependSkewDegrees(float degreesX, float degreesY)
        {
            return this.PrependSkew(fveaoq.dcevqj(degreesX), fveaoq.dcevqj(degreesY));
        }

        public SketchBuilder PrependSkew(float radiansX, float radiansY)
        {
            // Like rotation without a center, this step reads the sketch only when it is applied.
            return this.Prepend(sketch => new fvecnh(fveavg.qpxvdm(radiansX, radiansY, sketch)));
        }

        public SketchBuilder PrependSkewDegrees(float degreesX, float degreesY, fvecnk center)
        {
            return this.PrependSkew(fveaoq.dcevqj(degreesX), fveaoq.dcevqj(degreesY), center);
        }

        public SketchBuilder PrependSkew(float radiansX, float radiansY, fvecnk center)
        {
            // A centered skew is a fixed matrix computed now by fvecng.lchmpg.
            return this.PrependMatrix(new fvecnh(fvecng.lchmpg(radiansX, radiansY, center)));
        }

        internal SketchBuilder AppendSkewDegrees(float degreesX, float degreesY)
        {
            return this.jwvkxl(fveaoq.dcevqj(degreesX), fveaoq.dcevqj(degreesY));
        }

        public SketchBuilder AppendSkewDegrees(float degreesX, float degreesY, fvecnk center)
        {
            return this.AppendSkew(fveaoq.dcevqj(degreesX), fveaoq.dcevqj(degreesY), center);
        }

        public SketchBuilder AppendSkew(float radiansX, float radiansY, fvecnk center)
        {
            return this.AppendMatrix(new fvecnh(fvecng.lchmpg(radiansX, radiansY, center)));
        }

        // Translate methods

        public SketchBuilder PrependTranslation(fveaov offset)
        {
            return this.PrependTranslation((fvecnk) offset);
        }

        public SketchBuilder PrependTranslation(fvecnk offset)
        {
            return this.PrependMatrix(fvecnh.jlshqa(new fvecnl(offset, fvedlp.igfdbu(1))));
        }

        public SketchBuilder AppendTranslation(fveaov offset)
        {
            return this.AppendTranslation((fvecnk) offset);
        }

        public SketchBuilder AppendTranslation(fvecnk offset)
        {
            return this.AppendMatrix(fvecnh.jlshqa(new fvecnl(offset, fvedlp.igfdbu(1))));
        }

        // Matrix methods

        public SketchBuilder PrependMatrix(fvecnh matrix)
        {
            // The lambda ignores its sketch argument and always yields the matrix captured at this
            // call.
            return this.Prepend(sketch => matrix);
        }

        public SketchBuilder AppendMatrix(fvecnh matrix)
        {
            return this.Append(sketch => matrix);
        }

        public fvecnh Build(fveaoy sketch)
        {
            // The sketch is wrapped in an fveaow together with fveaou.aiwwod, and jwvkxv works
            // from that.
            return this.jwvkxv(new fveaow(fveaou.aiwwod, sketch));
        }

        // Internal builders

        private SketchBuilder Prepend(System.Func<fveaoy, fvecnh> transform)
        {
            // Inserting at the front makes the most recently prepended step come first.
            this.transforms.Insert(fvedlp.igfdbs(0), transform);
            return this;
        }

        private SketchBuilder Append(System.Func<fveaoy, fvecnh> transform)
        {
            // Append adds at the end, so appended steps keep call order. For example, AppendScale
            // followed by AppendRotation leaves the scale step before the rotation step.
            this.transforms.Add(transform);
            return this;
        }
    }
}
