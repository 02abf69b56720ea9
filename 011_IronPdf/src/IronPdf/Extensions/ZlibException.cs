/*
 * Internal exception type whose second constructor passes an optional message on to the base
 * Exception.
 */
namespace IronPdf.Extensions {
    using System;
    using System.Security.Permissions;
    
    
    internal sealed class ZlibException : Exception {
        public ZlibException() {
        }
        public ZlibException(string message) : 
                base(message) {
        }
    }
}
