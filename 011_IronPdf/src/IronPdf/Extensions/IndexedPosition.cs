/*
 * Holds a fixed position made of a long base value plus a primary and a secondary index, and
 * refuses to build one whose secondary index reports itself invalid.
 */
using System;
using System.Collections.Concurrent;
using IronPdf.Extensions;
namespace IronPdf.Extensions
{
    internal sealed class IndexedPosition
    {
        private readonly long baseValue;
        private readonly PrimaryIndex xIndexValue;
        private readonly SecondaryIndex yIndexValue;

        public IndexedPosition(long @base, PrimaryIndex xIndex, SecondaryIndex yIndex)
        {
            // The check runs before any field is set, so an invalid secondary index throws without
            // creating the object; the primary index is not checked.
            if (!yIndex.IsValid)
                throw new ArgumentException(StringTable.Get("e6f9d076d754d74ad93ddc16ddead82f", 61647), StringTable.Get("ad158d8b887a7f5e1f5253a1962801b3", 62136));
            baseValue = @base;
            xIndexValue = xIndex;
            yIndexValue = yIndex;
        }

        public long Base { get { return baseValue; } }

        public PrimaryIndex XIndex { get { return xIndexValue; } }
        
        public SecondaryIndex YIndex { get { return yIndexValue; } }
    }
}
