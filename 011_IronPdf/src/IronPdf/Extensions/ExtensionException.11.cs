/*
 * Exception type that carries only a message string.
 */
using System;
namespace IronPdf.Extensions {
    internal class ExtensionException : Exception {
        public ExtensionException(string _message) : base(_message) { }
    }
}
