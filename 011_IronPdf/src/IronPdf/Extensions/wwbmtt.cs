using System;

namespace IronPdf.Extensions
{
    internal sealed class wwbmtt : wwbmto, IEquatable<wwbmtt>
    {
        private readonly float[] values;

        public wwbmtt(float[] values) : base(wwbmty.wwxcbu)
        {
            wwbmgt.puqbjg(values, wwbpcs.dulxbi(396568));
            wwbmgt.puqbjg(values.Length > 0, wwbpcs.dulxbi(396568), wwbpcs.dulxbi(396783));
            // The array is stored by reference, not copied, and etxame returns that same array, so
            // changes made through either reach this object.
            this.values = values;
        }

        public float[] etxame
        {
            get { return this.values; }
        }

        /// <summary>
        /// Equality comes entirely from the base class; this type does not compare its own values
        /// array here.
        /// </summary>
        public bool Equals(wwbmtt other)
        {
            return base.Equals(other);
        }
    }
}
