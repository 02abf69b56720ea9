/*
 * Pairs a string fixed by the constructors with a second string that stays writable; the
 * parameterless constructor leaves both null.
 */
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using HtmlAgilityPack;
using System.Security.Cryptography;

namespace IronPdf.Extensions {
    internal sealed class tmkzfx {
        internal readonly string ixhslw;

        internal string ixhslx;

        internal tmkzfx() {
        }

        internal tmkzfx(string acst) : this() {
            ixhslw = acst;
        }

        internal tmkzfx(string acsu, string acsv) : this(acsu) {
            ixhslx = acsv;
        }
    }
}
