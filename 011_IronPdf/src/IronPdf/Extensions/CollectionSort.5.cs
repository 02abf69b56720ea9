/*
 * Records which schema keys a collection is sorted by and in which direction. A single key is
 * stored as one name, and an array of keys is stored as an array of names. The matching
 * SetSortOrder overload must then be used: the bool form only for one key, and the bool array form
 * only for an array of the same length.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class CollectionSort : vswovy
    {
        public CollectionSort(string key)
          : base(vswowv.xmpkhj)
        {
            this.pjhwxh(vswowv.xmpkvr, new vswowv(key));
        }

        public CollectionSort(string[] keys)
          : base(vswowv.xmpkhj)
        {
            vswovf array = new vswovf();
            for (int index = vswqqf.ymnhmm(0); index < keys.Length; index += vswqqf.ymnhmm(1))
            {
                array.nbojwx((vswoxa) new vswowv(keys[index]));
            }
            this.pjhwxh(vswowv.xmpkvr, array);
        }

        public void SetSortOrder(bool ascending)
        {
            // Throws when the constructor took a key array, because one flag cannot describe
            // several keys.
            if (this.pjhwwq(vswowv.xmpkvr) is vswowv)
            {
                this.pjhwxh(vswowv.xmpkdr, new vswovg(ascending));
                return;
            }
            throw new InvalidOperationException("");
        }

        public void SetSortOrder(bool[] ascending)
        {
            vswoxa sortKeys = this.pjhwwq(vswowv.xmpkvr);
            vswovf keys = sortKeys as vswovf;
            if (keys == null)
                throw new InvalidOperationException("");
            // The key array's ghsbuq must equal the flag count: for keys {"Size","ModDate"},
            // {true,false} is accepted while {true} throws.
            if (keys.ghsbuq != ascending.Length)
                throw new InvalidOperationException("");
            vswovf order = new vswovf();
            for (int index = vswqqf.ymnhmm(0); index < ascending.Length; index += vswqqf.ymnhmm(1))
            {
                order.nbojwx((vswoxa) new vswovg(ascending[index]));
            }
            this.pjhwxh(vswowv.xmpkdr, order);
        }
    }
}
