/*
 * Compares keys for non-generic hashed collections: two objects match only when both are lvmxrc
 * and vxlwtg accepts them, while hashes come from skbutr, ckibav or four XORed key fields.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
    internal class KeyEqualityComparer : IEqualityComparer
    {
        bool IEqualityComparer.Equals(object obj1, object obj2) {
			lvmxrc x = obj1 as lvmxrc;
			lvmxrc y = obj2 as lvmxrc;
			// A null or non-lvmxrc argument on either side returns the same as a failed vxlwtg
			// check.
			if (x == null || y == null) return lvmxrj.dykfqh(0) != 0;
			if (x.vxlwtg(y)) return lvmxrj.dykfqh(1) != 0;
			return lvmxrj.dykfqh(0) != 0;
		}

		int IEqualityComparer.GetHashCode(object obj) {
			if (obj == null) throw new ArgumentNullException(lvmxri.dykfqh(562369));
			lvmxpo source = obj as lvmxpo;
			if (source != null) return source.skbutr();
			lvmxrc key = obj as lvmxrc;
			if (key == null) return obj.GetHashCode();
			object value = key.ckibav;
			if (value != null) return value.GetHashCode();
			// Reached only when ckibav is null; xtxkdh is folded with three field hashes.
			int hash = (int)key.xtxkdh;
			hash ^= key.xtxkde.GetHashCode();
			hash ^= key.xtxkdi.GetHashCode();
			hash ^= key.xtxkdf.GetHashCode();
			return hash;
		}
	}
}
