/*
 * Groups twenty-three shared read-only vswnmh fields under an abstract type, read through the type
 * name since every field is static. Being readonly, each can be set only in a field initializer or
 * a static constructor of this type, after which callers cannot replace it.
 */
namespace IronPdf.Extensions
{
    internal abstract class vswoaw
    {
        public static readonly vswnmh ssstim;
        public static readonly vswnmh ssstin;
        public static readonly vswnmh ssstio;
        public static readonly vswnmh ssstip;
        public static readonly vswnmh ssstiq;
        public static readonly vswnmh ssstir;
        public static readonly vswnmh ssstis;
        public static readonly vswnmh ssstit;
        public static readonly vswnmh ssstiu;
        public static readonly vswnmh ssstiv;
        public static readonly vswnmh ssstiw;
        public static readonly vswnmh ssstix;
        public static readonly vswnmh ssstiy;
        public static readonly vswnmh ssstiz;
        public static readonly vswnmh ssstja;
        public static readonly vswnmh ssstjb;
        public static readonly vswnmh ssstjc;
        public static readonly vswnmh ssstjd;
        public static readonly vswnmh ssstje;
        public static readonly vswnmh ssstjf;
        public static readonly vswnmh ssstjg;
        public static readonly vswnmh ssstjh;
        public static readonly vswnmh ssstji;
        /// <summary>
        /// Protected, so only derived types can call it; the abstract class itself cannot be
        /// instantiated.
        /// </summary>
        protected vswoaw() { }
    }
}
