/*
 * Declares an empty attribute that can be applied to any kind of code element and carries no data.
 */
using System;

#pragma warning disable 0219
#pragma warning disable 0414
#pragma warning disable 0428
#pragma warning disable 0162
#pragma warning disable 1591

namespace IronPdf.Extensions {
    [AttributeUsage(AttributeTargets.All)]
    class MarkerAttribute:Attribute {
        public MarkerAttribute() {
        }
    }
}
