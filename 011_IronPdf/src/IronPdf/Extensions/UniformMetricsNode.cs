using System;
using System.Collections.Generic;
using System.Linq;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Font table node whose horizontal metrics are all identical, so one advance width and one
    /// left side bearing stand for every entry. Compares by value, including the full metrics
    /// array.
    /// </summary>
    internal sealed class UniformMetricsNode : FontTableNode, System.IEquatable<UniformMetricsNode>
    {
        private readonly int advanceWidth;
        private readonly int leftSideBearing;
        private readonly LongHorizontalMetric[] metrics;
        public UniformMetricsNode(LongHorizontalMetric[] metrics) : this(metrics, FontNodeOptions.None)
        {
        }
        public UniformMetricsNode(LongHorizontalMetric[] metrics, FontNodeOptions options) : base(FontTableType.UniformMetrics, options)
        {
            // A null or empty array is rejected before index 0 is read, so the first-element reads
            // below cannot fail.
            Guard.NotNull<LongHorizontalMetric[]>(metrics, EncryptedStrings.Get(645435));
            Guard.IsTrue(metrics.Length > 0, EncryptedStrings.Get(645435), EncryptedStrings.Get(646890));
            // The first entry fixes the shared values; every other entry is checked against it.
            // For example, entries (500, 10), (500, 10) pass, while (500, 10), (500, 12) fail.
            advanceWidth = metrics[0].AdvanceWidth;
            leftSideBearing = metrics[0].LeftSideBearing;
            // Runs only after both fields are set, because DiffersFromFirst reads them through the
            // properties. A single-entry array always passes.
            Guard.IsFalse(System.Linq.Enumerable.Any<LongHorizontalMetric>((System.Collections.Generic.IEnumerable<LongHorizontalMetric>)metrics, new System.Func<LongHorizontalMetric, bool>(
            DiffersFromFirst)), EncryptedStrings.Get(645435), EncryptedStrings.Get(645408));
            // The caller's array is stored without a copy, so changing it later can break the
            // uniform rule and change the hash code.
            this.metrics = metrics;
        }

        /// <summary>
        /// Gets the horizontal advance.
        /// </summary>
        public int AdvanceWidth
        {
            get
            {
                return advanceWidth;
            }
        }

        /// <summary>
        /// Gets the left side bearing.
        /// </summary>
        public int LeftSideBearing
        {
            get
            {
                return leftSideBearing;
            }
        }

        /// <summary>
        /// Gets an array of all the metrics.
        /// </summary>
        public LongHorizontalMetric[] Metrics
        {
            get
            {
                return metrics;
            }
        }

        /// <summary>
        /// Returns a value that indicates whether the other parameter is equal to this one.
        /// </summary>
        /// <param name="other">A node to compare with this node.</param>
        /// <returns>true if the current object is equal to the other parameter, otherwise false.</returns>
        public override bool Equals(FontTableNode other)
        {
            UniformMetricsNode node = other as UniformMetricsNode;
            if (node != null)
            {
                return Equals(node);
            }

            return false;
        }
        
        /// <summary>
        /// Returns a value that indicates whether the other parameter is equal to this one.
        /// </summary>
        /// <param name="other">A node to compare with this node.</param>
        /// <returns>true if the current object is equal to the other parameter, otherwise false.</returns>
        public bool Equals(UniformMetricsNode other)
        {
            if (other == null)
            {
                return false;
            }

            if ((object)this == (object)other)
            {
                return true;
            }

            if (!base.Equals((FontTableNode)other))
            {
                return false;
            }

            // The scalar fields are compared first, so the array comparison runs only when they
            // already match.
            if (AdvanceWidth != other.AdvanceWidth || LeftSideBearing != other.LeftSideBearing)
            {
                return false;
            }

            return EquatableArrays.Equal<LongHorizontalMetric>(EquatableArrays.From<LongHorizontalMetric>(Metrics), (EquatableArray<LongHorizontalMetric>)other.Metrics);
        }
        
        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
        public override bool Equals(object obj)
        {
            UniformMetricsNode node = obj as UniformMetricsNode;
            if (node != null)
            {
                return Equals(node);
            }

            return false;
        }
        
        /// <summary>
        /// Gets the hash code for this tag instance.
        /// </summary>
        /// <returns>The hash code for this tag instance.</returns>
        public override int GetHashCode()
        {
            // Uses the same members as Equals, so nodes that are equal also hash alike.
            return HashCodes.Combine<FontTableType, int, int, EquatableArray<LongHorizontalMetric>>(TableType, AdvanceWidth, LeftSideBearing, EquatableArrays.From<LongHorizontalMetric>(Metrics));
        }
        
        /// <summary>
        /// True when either the advance width or the left side bearing differs from the first
        /// entry.
        /// </summary>
        private bool DiffersFromFirst(LongHorizontalMetric metric)
        {
            if (metric.AdvanceWidth == AdvanceWidth)
            {
                return metric.LeftSideBearing != LeftSideBearing;
            }

            return true;
        }
    }
}
