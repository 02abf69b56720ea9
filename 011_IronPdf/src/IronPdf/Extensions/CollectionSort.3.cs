/*
 * Builds a sort entry that names either one key, stored as a single curapa, or several keys,
 * stored as a curank array, under swfkvq. The matching SetSortOrder overload then writes the
 * ascending flag or flags under swfkdq.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class CollectionSort : curaod
    {
        public CollectionSort(string key) : base(curapa.swfkhi)
        {
            this.nfwtpl(curapa.swfkvq, new curapa(key));
        }

        public CollectionSort(string[] keys) : base(curapa.swfkhi)
        {
            curank array = new curank();
            for (int index = 0; index < keys.Length; ++index)
                array.jwhrml(new curapa(keys[index]));
            this.nfwtpl(curapa.swfkvq, array);
        }

        public void SetSortOrder(bool ascending)
        {
            // The single-flag form applies only when the constructor stored one key name; an array
            // of keys makes it throw.
            if (this.nfwtou(curapa.swfkvq) is curapa)
            {
                this.nfwtpl(curapa.swfkdq, new curanl(ascending));
                return;
            }
            throw new InvalidOperationException("This method may not be called on a BodyType == File Attachments Array!");
        }

        public void SetSortOrder(bool[] ascending)
        {
            curank keys = this.nfwtou(curapa.swfkvq) as curank;
            if (keys == null)
                throw new InvalidOperationException("This method may only be called on a BodyType == File Attachments Array!");
            // Flags pair with keys by position, so keys {"a","b"} need an ascending array of
            // exactly two entries.
            if (keys.gkalvh != ascending.Length)
                throw new InvalidOperationException("Input array length should be: ");
            curank array = new curank();
            for (int index = 0; index < ascending.Length; ++index)
                array.jwhrml(new curanl(ascending[index]));
            this.nfwtpl(curapa.swfkdq, array);
        }
    }
}
