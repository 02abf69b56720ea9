/*
 * Pairs an array of jydccb items with the float bounds between them, and stores both arrays as
 * passed, without copying.
 */
using System;

#pragma warning disable 8618

namespace IronPdf.Extensions
{
    internal sealed partial class jydccd : IEquatable<jydccd>
    {
        private readonly float[] bounds;
        private readonly jydccb[] items;

        public jydccd(float[] bounds, jydccb[] items)
        {
            jydbpg.lffcnm(bounds, jydelf.pobmof(427758));
            jydbpg.lffcnm<jydccb[]>(items, jydelf.pobmof(427534));
            // There must be one bound fewer than items, so 3 items need exactly 2 bounds.
            jydbpg.lffcnm(bounds.Length == items.Length - 1, jydelf.pobmof(427746), jydelf.pobmof(427725));
            this.bounds = bounds;
            this.items = items;
        }

        public float[] Bounds => bounds;

        public jydccb[] Items => items;
    }
}
