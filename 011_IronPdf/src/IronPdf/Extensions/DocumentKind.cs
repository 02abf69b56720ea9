/*
 * Wraps a Guid in an immutable object that compares and hashes by that Guid alone. Six named
 * instances are exposed through static read-only properties, and DocumentResource uses two of
 * them, Third and Fifth, to label the document it holds.
 */
using System;
using IronPdf.Extensions;
namespace IronPdf.Extensions {
    internal sealed class DocumentKind {
        private static readonly DocumentKind first;
        private static readonly DocumentKind second;
        private static readonly DocumentKind third;
        private static readonly DocumentKind fourth;
        private static readonly DocumentKind fifth;
        private static readonly DocumentKind sixth;
        private readonly Guid id;
        /// <summary>
        /// Private, so instances can only come from inside the class. The id is set once here and
        /// never changes.
        /// </summary>
        private DocumentKind(Guid value) => id = value;
        internal Guid Id {get {
            return id;
        }}
        public override bool Equals(object obj) {
            // The as cast yields null both for a null argument and for objects of any other type,
            // so both cases take the early return below.
            DocumentKind other = obj as DocumentKind;
            if (other == null) return ofoxdg.ryfcoj(0) != 0;
            // Equality is by Guid value, which matches GetHashCode, so two instances with the same
            // id behave as one key in hashed collections.
            return id == other.id;
        }
        public override int GetHashCode() => id.GetHashCode();
        public static DocumentKind First {get {
            return first;
        }}
        public static DocumentKind Second {get {
            return second;
        }}
        public static DocumentKind Third {get {
            return third;
        }}
        public static DocumentKind Fourth {get {
            return fourth;
        }}
        public static DocumentKind Fifth {get {
            return fifth;
        }}
        public static DocumentKind Sixth {get {
            return sixth;
        }}
    }
}
