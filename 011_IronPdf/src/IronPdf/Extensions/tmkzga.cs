using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using HtmlAgilityPack;
using System.Security.Cryptography;

namespace IronPdf.Extensions {
    internal static class tmkzga {
        /// <summary>
        /// A missing key gives default(d). A null key makes ContainsKey throw
        /// ArgumentNullException.
        /// </summary>
        public static d fjdygh<c, d>(Dictionary<c, d> actg, c acth) where c : class {
            return (actg.ContainsKey(acth)) ? actg[acth] : default(d);
        }
    }

}
