/*
 * Holds a float array, either taken as given or built from ushort or byte input by dividing each
 * element by a fixed divisor chosen for that input type.
 */
using System;
namespace IronPdf.Extensions
{
    /// <summary>
    /// This class represents a Charset.
    /// </summary>
    [lvmvan]
    internal partial struct Charset : IEquatable<Charset>
    {
        public Charset(float[] mappings)
        {
            var Mappings0 = mappings;
            if (!(Mappings0 != null))
            {
                throw new ArgumentNullException(lvmxri.dykfqh(407951));
            }
            // The array is stored by reference, so later changes by the caller show through
            // Output.
            Output = Mappings0;
        }
        public Charset(ushort[] charset)
        {
            lvmvat.adsixg(charset, lvmxri.dykfqh(407940));
            Output = new float[charset.Length];
            // Uses the same divisor call as MappingTable's ushort constructor, so 16-bit input is
            // scaled the same way in both types.
            for (var i = lvmxrj.dykfqh(0); i < charset.Length; i += lvmxrj.dykfqh(1))
                this.Output[i] = charset[i] / lvmxrj.aybv(383);
        }
        public Charset(byte[] charset)
        {
            lvmvat.adsixg(charset, lvmxri.dykfqh(407965));
            Output = new float[charset.Length];
            // Uses the same divisor call as MappingTable's byte constructor.
            for (var i = lvmxrj.dykfqh(0); i < charset.Length; i += lvmxrj.dykfqh(1))
                this.Output[i] = charset[i] / lvmxrj.aybv(0);
        }
        /// <summary>
        /// Gets a value indicating a list of floating point numbers representing character mappings.
        /// </summary>
        public float[] Output { [lvmvan] get; }
    }
}
