/*
 * Declares an empty, sealed internal attribute whose only information is its presence.
 */
using System;

namespace IronPdf.Extensions {
    [wwbmgm]
    internal sealed class MarkerAttribute : System.Attribute {
        public MarkerAttribute() : base() { }
    }
}
