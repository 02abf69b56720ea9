/*
 * Abstract base for a pair of doubles, where assigning Value copies another pair's numbers in
 * through the subclass's Set.
 */
using System;
using System.Linq;
namespace IronPdf.Extensions
{
    internal abstract partial class ValuePair : System.ICloneable
    {
       public  abstract double First
        {
            get;
        }

        public object Clone()
        {
            throw new Exception("");
        }
        public ValuePair Value
        {
            set
            {
                // A null pair throws here, since both of its values are read.
                this.Set(value.First, value.Second);
            }
        }

        protected ValuePair()
        {
        }

        public abstract void Set(double first, double second);
    }
}
