/*
 * Holds a name and fifteen integers that are fixed at construction. It only stores them and
 * exposes each through a read-only property, with no validation or derived values. Because every
 * field is readonly and the constructor is internal, values can only be set inside this assembly
 * and do not change afterwards.
 */
using IronPdf;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Sealed, so every instance has exactly this layout and no subclass can add state or override
    /// the getters.
    /// </summary>
    sealed class NamedMetrics
    {
        private readonly int metric2;
        private readonly int metric10;
        private readonly int metric6;
        private readonly int metric3;
        private readonly int metric4;
        private readonly int metric5;
        private readonly int metric11;
        /// <summary>
        /// Not checked for null; whatever string the caller supplies, null included, is returned
        /// unchanged by Name.
        /// </summary>
        private readonly string name;
        private readonly int metric9;
        private readonly int metric8;
        private readonly int metric14;
        private readonly int metric15;
        private readonly int metric12;
        private readonly int metric13;
        private readonly int metric1;
        private readonly int metric7;
        /// <summary>
        /// The fifteen int parameters are positional and share one type. Passing them out of order
        /// compiles silently and stores each value under the wrong metric, so callers must follow
        /// metric1 through metric15 exactly. The assignments are independent, so their order here
        /// has no effect.
        /// </summary>
        internal NamedMetrics(string name, int metric1, int metric2, int metric3, int metric4, int metric5, int metric6, int metric7, int metric8, int metric9, int metric10, int metric11, int metric12, int metric13, int metric14, int metric15)
        {
            this.name = name;
            this.metric1 = metric1;
            this.metric2 = metric2;
            this.metric3 = metric3;
            this.metric4 = metric4;
            this.metric5 = metric5;
            this.metric6 = metric6;
            this.metric7 = metric7;
            this.metric8 = metric8;
            this.metric9 = metric9;
            this.metric10 = metric10;
            this.metric11 = metric11;
            this.metric12 = metric12;
            this.metric13 = metric13;
            this.metric14 = metric14;
            this.metric15 = metric15;
        }

        /// <summary>
        /// The getters are declared in a different order from the constructor parameters. Each one
        /// returns only the field with the same number, so the declaration order has no effect on
        /// values.
        /// </summary>
        public int Metric2
        {
            get
            {
                return metric2;
            }
        }

        public int Metric10
        {
            get
            {
                return metric10;
            }
        }

        public int Metric6
        {
            get
            {
                return metric6;
            }
        }

        public int Metric3
        {
            get
            {
                return metric3;
            }
        }

        public int Metric4
        {
            get
            {
                return metric4;
            }
        }

        public int Metric5
        {
            get
            {
                return metric5;
            }
        }

        public int Metric11
        {
            get
            {
                return metric11;
            }
        }

        /// <summary>
        /// Returns the constructor's name argument unchanged, with no trimming or case change.
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
        }

        public int Metric9
        {
            get
            {
                return metric9;
            }
        }

        public int Metric8
        {
            get
            {
                return metric8;
            }
        }

        public int Metric14
        {
            get
            {
                return metric14;
            }
        }

        public int Metric15
        {
            get
            {
                return metric15;
            }
        }

        public int Metric12
        {
            get
            {
                return metric12;
            }
        }

        public int Metric13
        {
            get
            {
                return metric13;
            }
        }

        public int Metric1
        {
            get
            {
                return metric1;
            }
        }

        public int Metric7
        {
            get
            {
                return metric7;
            }
        }
    }
}
