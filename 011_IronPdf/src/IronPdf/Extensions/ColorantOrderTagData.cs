/*
 * Holds a byte array passed to the base with the kind code from ofoxdg.ryfcoj(2192) and an
 * optional tag signature. Both Equals overrides hand off to the typed Equals overload, and the
 * hash combines jjilxg with the array.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed partial class ColorantOrderTagData : ofouzg, IEquatable<ColorantOrderTagData>
    {
        readonly byte[] colorantNumber;
        /// <summary>
        /// Uses a tag signature of 0.
        /// </summary>
        public ColorantOrderTagData(byte[] number) : this(number, 0)
        {
            
        }
        public ColorantOrderTagData(byte[] number, uint tagSignature) : base((uint)ofoxdg.ryfcoj(2192), tagSignature)
        {
            ofoumq.xjfuer(number, ofoxdf.ryfcoj(429905));

            // The array reference is kept as given, so ColorantNumber hands callers the same
            // instance they passed in.
            colorantNumber = number;

            ofoumq.xjfuer(number.Length, 1, ofoxdg.ryfcoj(46), ofoxdf.ryfcoj(429905));
        }

        public byte[] ColorantNumber
        {
            get { return colorantNumber; }
        }

        public override bool Equals(ofouzg other)
        {
            return other is ColorantOrderTagData order && Equals(order);
        }

        public override bool Equals(object obj)
        {
            return obj is ColorantOrderTagData order && Equals(order);
        }

        public override int GetHashCode()
        {
            return ofoumn.snwigq<uint, byte[]>(jjilxg, ColorantNumber);
        }
    }
}
