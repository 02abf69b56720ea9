/*
 * Holds a name, one big-integer value and one big-integer array, fixed at construction. The array
 * is copied when stored and copied again on each read, so outside code never holds the stored
 * array itself.
 */
using System;

namespace IronPdf.Extensions {
    
    internal sealed class NamedVectorParameters {
        private readonly string name;
        private readonly Org.BouncyCastle.Math.BigInteger value;
        private readonly Org.BouncyCastle.Math.BigInteger[] vector;
        public NamedVectorParameters(string name, Org.BouncyCastle.Math.BigInteger value, Org.BouncyCastle.Math.BigInteger[] vector) {
            ywngcs.lairuf(name, ywnjqk.llstbl("", 59442));
            ywngcs.lairuf(value, ywnjqk.llstbl("", 60968));
            ywngcs.lairuf(vector, ywnjqk.llstbl("", 59962));
            this.name = name;
            this.value = value;
            this.vector = new Org.BouncyCastle.Math.BigInteger[vector.Length];
            // The copy goes into a new array sized to the input, with the start index taken from
            // ywnjqh.llstbb(0). Afterwards, changes to the caller's array no longer affect this
            // object.
            vector.CopyTo((System.Array) this.vector, ywnjqh.llstbb(0));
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
        public Org.BouncyCastle.Math.BigInteger[] Vector {
            get {
                // Each access builds a new array, so callers may change the result freely without
                // altering the stored vector.
                Org.BouncyCastle.Math.BigInteger[] copy = new Org.BouncyCastle.Math.BigInteger[vector.Length];
                System.Array.Copy((System.Array) vector, (System.Array) copy, vector.Length);
                return copy;
            }
        }
    }

}
