/*
 * Ignores its input items and returns only the context, as a one-element array. The flag argument
 * is also ignored.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace IronPdf.Extensions {
    internal sealed class tomneu : tomnen {
        private tomneu() {
        }

        public override IEnumerable<tomndz> ymigss(tomndz context, IEnumerable<tomndz> items, bool flag) {
            tomndz[] result = new tomndz[1];
            result[0] = context;
            return result;
        }

        /// <summary>
        /// This is the only instance, because the constructor is private.
        /// </summary>
        public static readonly tomneu gbdyhe = new tomneu();
    }
}
