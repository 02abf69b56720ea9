/*
 * Caches one oqlhdq per source oqlhjw for the owning document. The key object is created once,
 * stored on the source in cnqpmq, and reused on later calls. Keys compare by a lowercased name, so
 * sources whose names differ only in case share one cached oqlhdq.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class oqlhdu : oqlhed
    {
        public oqlhdu(oqlgza document)
            : base(document)
        {
        }

        public oqlhdq dbddry(oqlhjw source)
        {
            var tkey = source.cnqpmq;
            if (tkey == null)
                source.cnqpmq = tkey = new ixlwmc(source);
            if (!this.cache.TryGetValue(tkey, out oqlhdq gc))
                this.cache.Add(tkey, gc = new oqlhdq(this.uoxpfl, source));
            return gc;
        }

        private readonly Dictionary<ixlwmc, oqlhdq> cache = new Dictionary<ixlwmc, oqlhdq>();
        public class ixlwmc
        {
            private string key;
            public ixlwmc(oqlhjw source)
            {
                // A source without a name gets one built from a new Guid and written back, so
                // unnamed sources get their own entries.
                if (source.cnqpmp == null) source.cnqpmp = string.Format(oqlkwk.mkhgyn(403051), Guid.NewGuid());
                this.key = source.cnqpmp.ToLowerInvariant();
            }

            public override bool Equals(object obj)
            {
                var other = obj as ixlwmc;
                if (other == null) return false;
                return this.key == other.key;
            }
            public override int GetHashCode() => this.key.GetHashCode();
            public string nyregw { get => this.key; set => this.key = value; }
        }
    }
}
