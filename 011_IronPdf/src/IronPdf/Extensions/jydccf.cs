using System;

#pragma warning disable 8618

namespace IronPdf.Extensions
{
    internal sealed partial class jydccf : IEquatable<jydccf>
    {
        private readonly jydcck kind;
        private readonly jyddnf[] items;
        private readonly GlyphSpacing[][] groups;

        /// <summary>
        /// Requires at least one item and exactly one group of GlyphSpacing per item. The arrays are
        /// stored without copying.
        /// </summary>
        public jydccf(jydcck kind, jyddnf[] items, GlyphSpacing[][] groups)
        {
            jydbpg.lffcnm<jyddnf[]>(items, jydelf.pobmof(427525));
            jydbpg.lffcnm<GlyphSpacing[][]>(groups, jydelf.pobmof(427589));
            // An empty items array is rejected here.
            jydbpg.lffcnm<int>(items.Length, 1, jydelg.pobmof(44), jydelf.pobmof(427525));
            jydbpg.lffcnm(items.Length == groups.Length, jydelf.pobmof(427547), jydelf.pobmof(427618));
            this.kind = kind;
            this.groups = groups;
            this.items = items;
        }

        public jydcck Kind => kind;

        public jyddnf[] Items => items;

        public GlyphSpacing[][] Groups => groups;

        public override bool Equals(object obj)
        {
            return obj is jydccf other && Equals(other);
        }

        /// <summary>
        /// Only the array lengths go into the hash, so instances built from separate arrays with
        /// equal contents hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return jydbpd.oicruw(Kind, Items.Length, Groups.Length);
        }
    }
}
