/*
 * Declares an empty internal static class; it holds no fields or methods.
 */
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using HtmlAgilityPack;
using System.Security.Cryptography;

namespace IronPdf.Extensions {
    internal static class tmkzgj {
    }

}
