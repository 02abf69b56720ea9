/*
 * Wraps an ofovaw array under the kind code ofoxdg.ryfcoj(2191) with an optional tag signature,
 * checking the array before storing it. Equality goes through the typed Equals overload, and the
 * hash combines jjilxg with the array.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed partial class ColorantTableTagData : ofouzg, IEquatable<ColorantTableTagData>
    {
        readonly ofovaw[] colorantData;
        /// <summary>
        /// Uses tag signature 0.
        /// </summary>
        public ColorantTableTagData(ofovaw[] data) : this(data, 0)
        {
            
        }

        public ColorantTableTagData(ofovaw[] data, uint tagSignature) : base((uint)ofoxdg.ryfcoj(2191), tagSignature)
        {
            ofoumq.xjfuer(data, ofoxdf.ryfcoj(429730));
            ofoumq.xjfuer(data.Length, 1, ofoxdg.ryfcoj(46), ofoxdf.ryfcoj(429730));

            // Stored by reference after both checks, so ColorantData returns the caller's own
            // array.
            colorantData = data;
        }

        public ofovaw[] ColorantData
        {
            get { return colorantData; }
        }

        public override bool Equals(ofouzg other)
        {
            return other is ColorantTableTagData table && Equals(table);
        }

        public override bool Equals(object obj)
        {
            return obj is ColorantTableTagData table && Equals(table);
        }

        public override int GetHashCode()
        {
            return ofoumn.snwigq<uint, ofovaw[]>(jjilxg, ColorantData);
        }
    }
}
