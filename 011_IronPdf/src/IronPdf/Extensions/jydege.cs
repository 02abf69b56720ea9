/*
 * Part of a partial class that can optionally collect text into a reusable StringBuilder.
 * dtytjw(bool) sets started from a pobmof flag and, when caching, clears or creates the builder;
 * dtytjw() clears the builder if caching was on and resets both flags, and CachedValue returns the
 * collected text or an empty string. dtytjz appends a name between two marker characters to the
 * cache before passing the name to dtytkb.
 */
using System.Text;

namespace IronPdf.Extensions
{
    internal partial class jydege
    {
        private bool started;
        private char quoteChar;
        private StringBuilder valueBuilder;
        private bool cacheValue;
        private jydeeo output;

        internal char QuoteChar
        {
            set => 
                this.quoteChar = value;
        }

        internal void dtytjw( bool cache)
        {
            this.started = jydelg.pobmof(1) != 0;
            this.cacheValue = cache;
            if (cache)
            {
                if (this.valueBuilder != null)
                {
                    // Setting the length back reuses the existing builder and keeps its capacity
                    // instead of allocating a new one.
                    this.valueBuilder.Length = jydelg.pobmof(0);
                }
                else
                {
                    this.valueBuilder = new StringBuilder();
                }
            }
        }

        internal void dtytjw()
        {
            if (this.cacheValue)
            {
                this.valueBuilder.Length = jydelg.pobmof(0);
            }
            this.started = jydelg.pobmof(0) != 0;
            this.cacheValue = jydelg.pobmof(0) != 0;
        }

        internal string CachedValue =>
            this.cacheValue ? this.valueBuilder.ToString() : string.Empty;

        internal void dtytjz( string name)
        {
            if (this.cacheValue)
            {
                this.valueBuilder.Append((char) jydelg.pobmof(0x5f));
                this.valueBuilder.Append(name);
                this.valueBuilder.Append((char) jydelg.pobmof(0x42));
            }
            this.dtytkb(name);
        }

        internal void dtytjx()
        {
        }
    }
}
