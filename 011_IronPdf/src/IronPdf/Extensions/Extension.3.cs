/*
 * Binds an extension to the owner given at construction, adding a mutable flag and a static,
 * volatile table of factories keyed by Type.
 */
using System;

namespace IronPdf.Extensions
{
    internal class Extension
    {
        private static volatile lvmwht<Type,
            Func<lvmwgb, Extension>> factories;
        internal readonly lvmwgb owner;
        internal bool flagged;
        internal Extension(lvmwgb owner) => this.owner = owner;
        public lvmwgb Owner => owner;
    }
}
