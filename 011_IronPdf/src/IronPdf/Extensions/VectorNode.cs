/*
 * Holds one immutable node, passing lmbyhb.ykscjw(2200) cast to lmbvyw to the base. The node is
 * made of an lmbvyv operation, an lmbxja vector, an lmbvyk target, a float value and lmbvyu
 * options, with value equality and a hash over those same five fields.
 */
namespace IronPdf.Extensions
{
    internal sealed class VectorNode : lmbvzb, System.IEquatable<VectorNode>
    {
        private readonly lmbvyv operation;
        private readonly lmbxja vector;
        private readonly lmbvyk target;
        private readonly float value;
        private readonly lmbvyu options;

        public VectorNode(lmbvyv operation, lmbxja vector, lmbvyk target, float value, lmbvyu options) : this(operation, vector, target, value, options, (lmbvyq)lmbyhb.ykscjw(0))
        {
        }

        /// <summary>
        /// No argument is validated: all five values are stored as given, and flags go to the base.
        /// </summary>
        public VectorNode(lmbvyv operation, lmbxja vector, lmbvyk target, float value, lmbvyu options, lmbvyq flags) : base((lmbvyw)lmbyhb.ykscjw(2200), flags)
        {
            this.operation = operation;
            this.vector = vector;
            this.target = target;
            this.value = value;
            this.options = options;
        }

        public lmbvyv Operation => operation;

        public lmbxja Vector => vector;

        public lmbvyk Target => target;

        public float Value => value;

        public lmbvyu Options => options;

        public override bool Equals(lmbvzb other)
        {
            return other is VectorNode node ? Equals(node) : lmbyhb.ykscjw(0) != 0;
        }

        /// <summary>
        /// Base state is compared first, then each field in turn. Value uses float.Equals, so two
        /// NaN values count as equal where == would not.
        /// </summary>
        public bool Equals(VectorNode other)
        {
            if (other is null)
            {
                return lmbyhb.ykscjw(0) != 0;
            }
            if (ReferenceEquals(this, other))
            {
                return lmbyhb.ykscjw(1) != 0;
            }
            if (!base.Equals(other) || Operation != other.Operation)
            {
                return lmbyhb.ykscjw(0) != 0;
            }
            if (!Vector.Equals(other.Vector) || Target != other.Target)
            {
                return lmbyhb.ykscjw(0) != 0;
            }
            if (!Value.Equals(other.Value))
            {
                return lmbyhb.ykscjw(0) != 0;
            }
            return Options == other.Options;
        }

        public override bool Equals(object obj)
        {
            return obj is VectorNode node ? Equals(node) : lmbyhb.ykscjw(0) != 0;
        }

        /// <summary>
        /// Feeds fmdgiu and the same five fields that Equals compares into lmbvky.blekkc.
        /// </summary>
        public override int GetHashCode()
        {
            return lmbvky.blekkc(fmdgiu, Operation, Vector, Target, Value, Options);
        }
    }
}
