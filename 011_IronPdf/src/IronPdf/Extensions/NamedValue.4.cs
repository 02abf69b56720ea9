/*
 * Pairs a name with a single big-integer value, both stored once and returned unchanged by
 * read-only properties.
 */
using System;

namespace IronPdf.Extensions {
    
    internal sealed class NamedValue {
        private readonly string name;
        private readonly Org.BouncyCastle.Math.BigInteger value;
        /// <summary>
        /// Unlike the constructors that take vectors, this one passes nothing to ywngcs.lairuf and
        /// stores both arguments exactly as given.
        /// </summary>
        public NamedValue(string name, Org.BouncyCastle.Math.BigInteger value) {
            this.name = name;
            this.value = value;
        }
        public string Name {
            get {
                return name;
            }
        }
        public Org.BouncyCastle.Math.BigInteger Value {
            get {
                return value;
            }
        }
    }

}
