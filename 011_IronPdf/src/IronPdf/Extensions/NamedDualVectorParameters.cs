/*
 * Holds one name, two big-integer values and two big-integer arrays, all fixed at construction and
 * exposed through read-only properties. Both arrays are copied on the way in and copied again on
 * every read. As a result, neither the caller who supplied them nor any code reading them can
 * change the stored contents.
 */
using System;

namespace IronPdf.Extensions {
    
    internal sealed class NamedDualVectorParameters {
        private readonly string name;
        private readonly Org.BouncyCastle.Math.BigInteger first;
        private readonly Org.BouncyCastle.Math.BigInteger second;
        private readonly Org.BouncyCastle.Math.BigInteger[] firstVector;
        private readonly Org.BouncyCastle.Math.BigInteger[] secondVector;
        public NamedDualVectorParameters(string name, Org.BouncyCastle.Math.BigInteger first, Org.BouncyCastle.Math.BigInteger second, Org.BouncyCastle.Math.BigInteger[] firstVector, Org.BouncyCastle.Math.BigInteger[] secondVector) {
            // Each argument goes to ywngcs.lairuf with its own ywnjqk.llstbl string before any
            // field is assigned, so these calls run ahead of all stored state.
            ywngcs.lairuf(name, ywnjqk.llstbl("", 62333));
            ywngcs.lairuf(first, ywnjqk.llstbl("", 57832));
            ywngcs.lairuf(second, ywnjqk.llstbl("", 61313));
            ywngcs.lairuf(firstVector, ywnjqk.llstbl("", 58978));
            ywngcs.lairuf(secondVector, ywnjqk.llstbl("", 63530));
            this.name = name;
            this.first = first;
            this.second = second;
            // A new array of the same length is filled from the argument, so later writes to the
            // caller's array do not reach this object.
            this.firstVector = new Org.BouncyCastle.Math.BigInteger[firstVector.Length];
            System.Array.Copy((System.Array) firstVector, (System.Array) this.firstVector, firstVector.Length);
            this.secondVector = new Org.BouncyCastle.Math.BigInteger[secondVector.Length];
            System.Array.Copy((System.Array) secondVector, (System.Array) this.secondVector, secondVector.Length);
        }
        public string Name {
            get {
                return name;
            }
        }
        public Org.BouncyCastle.Math.BigInteger First {
            get {
                return first;
            }
        }
        public Org.BouncyCastle.Math.BigInteger Second {
            get {
                return second;
            }
        }
        public Org.BouncyCastle.Math.BigInteger[] FirstVector {
            get {
                // Every read allocates and returns a fresh copy. Writing into the result leaves
                // the stored vector unchanged, but repeated reads each cost a full array copy.
                Org.BouncyCastle.Math.BigInteger[] copy = new Org.BouncyCastle.Math.BigInteger[firstVector.Length];
                System.Array.Copy((System.Array) firstVector, (System.Array) copy, firstVector.Length);
                return copy;
            }
        }
        public Org.BouncyCastle.Math.BigInteger[] SecondVector {
            get {
                Org.BouncyCastle.Math.BigInteger[] copy = new Org.BouncyCastle.Math.BigInteger[secondVector.Length];
                System.Array.Copy((System.Array) secondVector, (System.Array) copy, secondVector.Length);
                return copy;
            }
        }
    }

}
