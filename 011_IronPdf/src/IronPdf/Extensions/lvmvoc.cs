/*
 * Builds and compares a border value derived from lvmvnj that holds optional edge arrays, an
 * optional vector and matrix, and an lvmvoy sequence. The constructor first validates the raw
 * float arrays and the edge element types. It then converts the floats into lvmwvw and lvmwvs
 * values and sorts the set of non-null arguments into one of four kinds, and each kind fixes
 * InputCount and OutputCount its own way. Equality and hashing cover the base data, both counts,
 * the converted values and the edge arrays by element content.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    internal sealed class lvmvoc
        : lvmvnj
        , IEquatable<lvmvoc>
    {
        private readonly int mInputCount;
        private readonly int mOutputCount;
        /// <summary>
        /// Null when the matching constructor argument was null; the kind tests use HasValue on
        /// these to tell the kinds apart.
        /// </summary>
        private readonly lvmwvs? matrix;
        private readonly lvmwvw? vector;
        private readonly lvmvoy edgesSequence;
        /// <summary>
        /// The constructor stores the caller's arrays without copying, so later changes to their
        /// elements change Equals and GetHashCode results.
        /// </summary>
        private readonly lvmvnj[] edgesFromParent;
        private readonly lvmvnj[] edgeChain;
        private readonly lvmvnj[] edgePredicates;

        /// <summary>
        /// Initialise the border.
        /// </summary>
        public lvmvoc(lvmvnj[] edgesFromParent, float[,] mMatrix, float[] vector, lvmvnj[] edgeChain, lvmvoy edgesSequence, lvmvnj[] edgePredicates)
            : this(edgesFromParent, mMatrix, vector, edgeChain, edgesSequence, edgePredicates, 0) { }        

        /// <summary>
        /// Validation runs before conversion because TMatrix and CheckKind work on the raw
        /// arguments.
        /// </summary>
        public lvmvoc(lvmvnj[] edgesFromParent, float[,] mMatrix, float[] vector, lvmvnj[] edgeChain, lvmvoy edgesSequence, lvmvnj[] edgePredicates, uint key)
            : base((uint)lvmxrj.dykfqh(2197), key)
        {
            TMatrix(mMatrix, vector);
            CheckKind(edgePredicates, lvmxri.dykfqh(394706));
            CheckKind(edgesFromParent, lvmxri.dykfqh(394709));
            CheckKind(edgeChain, lvmxri.dykfqh(394667));

            // These assignments must come before the kind tests below, since the IsBorder methods
            // read the fields, not the parameters.
            this.matrix = ToMatrix(mMatrix);
            this.vector = ToVector(vector);
            this.edgePredicates = edgePredicates;
            this.edgesFromParent = edgesFromParent;
            this.edgeChain = edgeChain;
            this.edgesSequence = edgesSequence;

            // The order of tests matters: each kind needs a subset of the arguments the one before
            // it needs, so the most complete combination is tried first. For example, with all six
            // arguments set, the Keyed and Chained conditions would also hold.
            if (IsBorderConstant())
            {
                lvmvat.adsixg(this.edgesFromParent.Length == lvmxrj.dykfqh(18), lvmxri.dykfqh(394656), lvmxri.dykfqh(394681));
                lvmvat.adsixg(this.edgeChain.Length == lvmxrj.dykfqh(18), lvmxri.dykfqh(394838), lvmxri.dykfqh(394799));
                lvmvat.adsixg<int>(this.edgePredicates.Length, 1, lvmxrj.dykfqh(61), lvmxri.dykfqh(394650));
                
                // The input count is set to the same value the two edge array lengths were just
                // compared with, while the output count follows the number of predicates.
                this.mInputCount = lvmxrj.dykfqh(18);
                this.mOutputCount = edgePredicates.Length;
                // Both counts are compared against the two counts carried by edgesSequence.
                lvmvat.adsixg(this.mInputCount == edgesSequence.fymqfq, lvmxri.dykfqh(394643), lvmxri.dykfqh(394760));
                lvmvat.adsixg(this.mOutputCount == edgesSequence.fymqfr, lvmxri.dykfqh(394643), lvmxri.dykfqh(394852));
                return;
            }
            if (IsBorderIndexed())
            {
                lvmvat.adsixg(this.edgesFromParent.Length == lvmxrj.dykfqh(18), lvmxri.dykfqh(394656), lvmxri.dykfqh(394681));
                lvmvat.adsixg(this.edgeChain.Length == lvmxrj.dykfqh(18), lvmxri.dykfqh(394838), lvmxri.dykfqh(394799));

                // The Indexed kind has no predicates or sequence, so input and output counts share
                // the fixed value.
                this.mInputCount = (this.mOutputCount = lvmxrj.dykfqh(18));
                return;
            }
            if (IsBorderKeyed())
            {
                lvmvat.adsixg<int>(this.edgePredicates.Length, 1, lvmxrj.dykfqh(61), lvmxri.dykfqh(394650));
                lvmvat.adsixg<int>(this.edgesFromParent.Length, 1, lvmxrj.dykfqh(61), lvmxri.dykfqh(394656));
                // In the Keyed kind, the counts come straight from the array lengths, so with
                // three parent edges and two predicates the sequence must report 3 and 2.
                this.mInputCount = edgesFromParent.Length;
                this.mOutputCount = edgePredicates.Length;
                lvmvat.adsixg(this.mInputCount == edgesSequence.fymqfq, lvmxri.dykfqh(394643), lvmxri.dykfqh(394760));
                lvmvat.adsixg(this.mOutputCount == edgesSequence.fymqfr, lvmxri.dykfqh(394643), lvmxri.dykfqh(394852));
                return;
            }
            if (IsBorderChained())
            {
                // Only edgesFromParent is known to be non-null here, so its length serves as both
                // counts.
                this.mInputCount = (this.mOutputCount = edgesFromParent.Length);
                return;
            }
            // Reached only when edgesFromParent is null, because every kind test requires it.
            throw new ArgumentException(lvmxri.dykfqh(395003));
        }

        /// <summary>
        ///   Gets the number of inputs accepted by this <see cref="lvmvoc"/>.
        /// </summary>
        public int InputCount
        {
            get { return mInputCount; }
        }

        /// <summary>
        ///   Gets the number of outputs generated by this <see cref="lvmvoc"/>.
        /// </summary>
        public int OutputCount
        {
            get { return mOutputCount; }
        }

        public lvmwvs? Matrix
        {
            get { return matrix; }
        }
       
        public lvmwvw? Vector
        {
            get { return vector; }
        }

        public lvmvoy EdgesSequence
        {
            get { return edgesSequence; }
        }

        public lvmvnj[] EdgesStart
        {
            get { return edgeChain; }
        }

        public lvmvnj[] EdgesEnd
        {
            get { return edgesFromParent; }
        }

        public lvmvnj[] EdgesMatches
        {
            get { return edgePredicates; }
        }

        // Equality

        /// <summary>
        ///   Determines whether the specified <see cref="System.Object"/> is equal to this instance.
        /// </summary>
        /// 
        /// <param name="other">The <see cref="System.Object"/> to compare with this instance.</param>
        /// 
        /// <returns>
        ///   <c>true</c> if the specified <see cref="System.Object"/> is equal to this instance;
        ///   otherwise, <c>false</c>.
        /// </returns>
        /// 
        public override bool Equals(lvmvnj other)
        {
            // The as cast gives null for any other lvmvnj subtype, and the typed overload turns
            // that into false.
            return Equals(other as lvmvoc);
        }
        
        /// <summary>
        ///   Determines whether the specified <see cref="System.Object"/> is equal to this instance.
        /// </summary>
        /// 
        /// <param name="other">The <see cref="System.Object"/> to compare with this instance.</param>
        /// 
        /// <returns>
        ///   <c>true</c> if the specified <see cref="System.Object"/> is equal to this instance;
        ///   otherwise, <c>false</c>.
        /// </returns>
        /// 
        public bool Equals(lvmvoc other)
        {
            if (other is null) return false;
            if (ReferenceEquals(this, other))
            {
                return true;                    
            }
            // Each part compared here is also fed to GetHashCode, which keeps equal instances
            // hashing alike.
            return base.Equals(other)
                   && this.mInputCount == other.InputCount
                   && this.mOutputCount == other.OutputCount
                   && this.matrix.Equals(other.Matrix)
                   && this.vector.Equals(other.Vector)
                   && (ReferenceEquals(this.edgesSequence, null) ? ReferenceEquals(other.EdgesSequence, null) : this.edgesSequence.Equals(other.EdgesSequence))
                   && SequencesEqual(this.edgesFromParent, other.EdgesEnd)
                   && SequencesEqual(this.edgeChain, other.EdgesStart)
                   && SequencesEqual(this.edgePredicates, other.EdgesMatches);
        }

        /// <summary>
        ///   Determines whether the specified <see cref="System.Object"/> is equal to this instance.
        /// </summary>
        /// 
        /// <param name="obj">The <see cref="System.Object"/> to compare with this instance.</param>
        /// 
        /// <returns>
        ///   <c>true</c> if the specified <see cref="System.Object"/> is equal to this instance;
        ///   otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            return Equals(obj as lvmvoc);
        }

        /// <summary>
        ///   Returns a hash code for this instance.
        /// </summary>
        public override int GetHashCode()
        {
            // Arrays are reduced through SequenceHash, which hashes element contents to match the
            // element-wise SequencesEqual rather than array identity.
            var hashCode = new lvmvaq();
            hashCode.Add(frsioy);
            hashCode.Add(this.mInputCount);
            hashCode.Add(this.mOutputCount);
            hashCode.Add(Matrix);
            hashCode.Add(Vector);
            hashCode.Add(EdgesSequence);
            hashCode.Add(SequenceHash(EdgesEnd));
            hashCode.Add(SequenceHash(EdgesStart));
            hashCode.Add(SequenceHash(EdgesMatches));
            return hashCode.awts();
        }

        /// <summary>
        /// A null array hashes to 0 and an empty one to 17. One element with hash 5 gives 17*31+5 =
        /// 532, and the unchecked arithmetic lets long arrays wrap around without throwing.
        /// </summary>
        private static int SequenceHash(lvmvnj[] a)
        {
            if (a == null)
            {
                return 0;
            }
            int h = 17;
            foreach (var e in a)
            {
                h = unchecked(h * 31 + (e == null ? 0 : e.GetHashCode()));
            }
            return h;
        }

        /// <summary>
        /// Two null arrays count as equal and one null against a non-null array as unequal.
        /// Otherwise elements are compared in order with SequenceEqual, so equal elements in a
        /// different order do not match.
        /// </summary>
        private bool SequencesEqual(lvmvnj[] a, lvmvnj[] b)
        {
            if (a == null && b == null)
            {
                return true;
            }
            if (a == null || b == null)
            {
                return false;
            }
            return a.SequenceEqual(b);
        }

        private bool IsBorderConstant()
        {
            return !(edgesFromParent is null)
                && matrix.HasValue
                && vector.HasValue
                && !(edgeChain is null)
                && !(edgesSequence is null)
                && !(edgePredicates is null);
        }

        private bool IsBorderIndexed()
        {
            return !(edgesFromParent is null) && matrix.HasValue && vector.HasValue && !(edgeChain is null);
        }

        /// <summary>
        ///  determines if the border is Keyed
        /// </summary>
        /// 
        /// <returns>true or false</returns>
        private bool IsBorderKeyed()
        {
            return !(edgesFromParent is null) && !(edgesSequence is null) && !(edgePredicates is null);
        }

        private bool IsBorderChained()
        {
            return !(edgesFromParent is null);
        }

        /// <summary>
        /// The lambda is true when an element is neither lvmvoh nor lvmvnv, and a null element also
        /// makes it true because an is test on null is false. For [lvmvoh, null], Any returns true.
        /// </summary>
        private void CheckKind(lvmvnj[] a, string b)
        {
            if (!ReferenceEquals(null, a))
            {
                lvmvat.adsixh(a.Any(thisValue => !(thisValue is lvmvoh) && !(thisValue is lvmvnv)), lvmxri.dykfqh(394967), lvmxri.dykfqh(394962));
            }
        }

        /// <summary>
        ///   Asserts that matrix dimensions are in conformance with
        ///   the number of inputs and outputs specified in this class.
        /// </summary>
        private void TMatrix(float[,] mMatrix, float[] vector)
        {
            if (!ReferenceEquals(null, vector))
            {
                // Only the vector length is checked here; the element values are not inspected.
                lvmvat.adsixg(vector.Length == lvmxrj.dykfqh(18), lvmxri.dykfqh(395110), lvmxri.dykfqh(395128));
            }

            if (ReferenceEquals(null, mMatrix))
            {
                return;
            }
                
            // Both dimensions of the matrix are compared against the same value, so only square
            // input passes this condition.
            lvmvat.adsixg(mMatrix.GetLength(0) == lvmxrj.dykfqh(18) && mMatrix.GetLength(1) == lvmxrj.dykfqh(18), lvmxri.dykfqh(395099), lvmxri.dykfqh(395053));
        }

        private lvmwvw? ToVector(float[] a)
        {
            if (ReferenceEquals(null, a))
            {
                return default;
            }

            // Only indices 0, 1 and last are read, so any other elements of the input are dropped
            // from the resulting lvmwvw.
            int last = lvmxrj.dykfqh(7);
            return new lvmwvw?(new lvmwvw(a[0], a[1], a[last]));
        }

        private lvmwvs? ToMatrix(float[,] a)
        {
            if (ReferenceEquals(null, a))
            {
                return default;
            }

            int last = lvmxrj.dykfqh(7);
            var fill = lvmxrj.aybv(12);
            var corner = lvmxrj.aybv(15);
            // The 16 values are passed in the order shown. Rows and columns 0, 1 and last of the
            // input fill the top-left three by three block, the fourth entry of each of those rows
            // is fill, and the final group is fill three times followed by corner.
            return new lvmwvs(
                a[0, 0], a[0, 1], a[0, last], fill, 
                a[1, 0], a[1, 1], a[1, last], fill, 
                a[last, 0], a[last, 1], a[last, last], fill,
                fill, fill, fill, corner
                );
        }
    }
}
