/*
 * Wraps a fixed set of Guid values in instances of a sealed class whose constructor is private, so
 * the six static properties expose the only instances and callers compare them through their
 * wrapped Guid. The static constructor parses each Guid from a string returned by a helper call.
 * If any string is not in a form the Guid(string) constructor accepts, it throws, and the type
 * then fails to initialize on first use.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class GuidFormat
    {
        private static readonly GuidFormat format1;
        private static readonly GuidFormat format2;
        private static readonly GuidFormat format3;
        private static readonly GuidFormat format4;
        private static readonly GuidFormat format5;
        private static readonly GuidFormat format6;
        private readonly Guid guid;
        internal Guid Guid
        {
            get
            {
                return guid;
            }
        }
        private GuidFormat(Guid guid)
        {
            this.guid = guid;
        }
        /// <summary>
        /// Two instances are equal exactly when their wrapped Guid values are equal; for null or an
        /// object of another type, the result comes from the helper call instead of the Guid
        /// comparison.
        /// </summary>
        public override bool Equals(object obj)
        {
            GuidFormat other = obj as GuidFormat;
            if (other == null)
            {
                return ctcrst.rxbajm(0) != 0;
            }
            return guid == other.guid;
        }
        /// <summary>
        /// Hashes the same Guid that Equals compares, so equal instances always land in the same
        /// hash bucket.
        /// </summary>
        public override int GetHashCode()
        {
            return guid.GetHashCode();
        }
        static GuidFormat()
        {
            // The assignment order differs from the property numbering, which has no effect
            // because each field is set independently of the others.
            format1 = new GuidFormat(new Guid(ctcrsw.rxbajm("", 61822)));
            format4 = new GuidFormat(new Guid(ctcrsw.rxbajm("", 62829)));
            format3 = new GuidFormat(new Guid(ctcrsw.rxbajm("", 62377)));
            format2 = new GuidFormat(new Guid(ctcrsw.rxbajm("", 57869)));
            format5 = new GuidFormat(new Guid(ctcrsw.rxbajm("", 61971)));
            format6 = new GuidFormat(new Guid(ctcrsw.rxbajm("", 59585)));
        }
        public static GuidFormat Format1
        {
            get
            {
                return format1;
            }
        }
        public static GuidFormat Format2
        {
            get
            {
                return format2;
            }
        }
        public static GuidFormat Format3
        {
            get
            {
                return format3;
            }
        }
        public static GuidFormat Format4
        {
            get
            {
                return format4;
            }
        }
        public static GuidFormat Format5
        {
            get
            {
                return format5;
            }
        }
        public static GuidFormat Format6
        {
            get
            {
                return format6;
            }
        }
    }
}
