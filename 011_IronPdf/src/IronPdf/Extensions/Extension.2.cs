/*
 * Holds the owner object an extension is attached to, set once at construction, plus an internal
 * initialized flag.
 */
using System;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    internal class Extension
    {
        private static volatile ggaiqs<Type, Func<ggaipa, Extension>> s_factories;
        internal readonly ggaipa _owner;
        internal bool _initialized;
        internal Extension(ggaipa owner) => _owner = owner;
        public ggaipa Owner => _owner;
    }
}
