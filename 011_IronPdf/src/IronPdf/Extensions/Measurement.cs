/*
 * Base for two-axis values read through XWidth and YHeight; assigning Values copies another
 * measurement's pair through the subclass's SetValues, so each subclass decides how the doubles
 * are stored, for example by rounding.
 */
using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// 	Abstract class for other measurement values.
    /// </summary>
    internal abstract class Measurement : ICloneable
    {
        public Measurement Values
        {
            set
            {
                SetValues(value.XWidth, value.YHeight);
            }
        }

        public abstract void SetValues(double xWidth, double yHeight);

        public object Clone()
        {
            throw new Exception("Please modify to use your version of IS");
        }

        public abstract double YHeight {
            get;
        }

        public abstract double XWidth {
            get;
        }
    }
}
