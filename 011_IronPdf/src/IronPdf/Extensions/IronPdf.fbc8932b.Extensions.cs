/*
 * Keeps a per-document cache of kbljeg owners in a dictionary keyed by case-insensitive strings,
 * and hands out kbljdy objects through them; the key for a kblizu and the key for a kbliyz both
 * come from the document's wbhgbs, so those two lookups can share one owner. Entries are looked up
 * by their vvokwr text instead. The first sjmrbk overload prunes the cache. kbljea supplies a
 * lazily built static kbliyq describing its /S and /Type keys.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Collections.Generic;

    internal sealed class kbljdz : kbljeq
    {
        public kbljdz(kbliyz document)
            : base(document)
        {
        }

        public void sjmrbk(kbliyz.nykmvr value)
        {
            // When the flag is set, only the first owner whose gilqer.wbhgbs equals value is
            // dropped; the loop breaks right after Remove because a Dictionary cannot change
            // during foreach.
            if (value.ereivu)
            {
                foreach (var key in owners.Keys)
                {
                    var owner = owners[key];
                    if (owner.gilqer != null && owner.gilqer.wbhgbs == value)
                    {
                        owners.Remove(key);
                        break;
                    }
                }
            }

            var removed = true;
            // Every owner with a null gilqer is dropped, one per pass, restarting the enumeration
            // after each Remove; the loop stops after a full pass removes nothing.
            while (removed)
            {
                removed = false;
                foreach (var key in owners.Keys)
                {
                    if (owners[key].gilqer == null)
                    {
                        owners.Remove(key);
                        removed = true;
                        break;
                    }
                }
            }
        }

        public kbljdy sjmrbk(kbljjr entry)
        {
            // A cached result is reused only while its upkort still matches hwcbos; otherwise it
            // is cleared and rebuilt.
            if (entry.vvokwi != null)
            {
                var current = ((kblizq)entry.vvokwi).upkort;
                if (current == hwcbos)
                {
                    return entry.vvokwi;
                }

                entry.vvokwi = null;
            }

            var linked = entry as kbljkf;
            // Entries that are not kbljkf get a direct kbljdy cached on the entry itself.
            if (linked == null)
            {
                entry.vvokwi = new kbljdy(hwcbos, entry);
                return entry.vvokwi;
            }

            var key = new jjcuie(entry);
            kbljeg owner;
            if (!owners.TryGetValue(key, out owner))
            {
                var source = linked.augeyf;
                owner = new kbljeg(hwcbos, source);
                owners[key] = owner;
            }

            // For linked entries the result is cached in the owner under augeyh, with the owner
            // found or created from augeyf.
            var result = owner.jkseyu(linked.augeyh);
            if (result == null)
            {
                result = new kbljdy(hwcbos, owner, linked);
                owner.jkseyu(linked.augeyh, result);
            }

            return result;
        }

        public kbljeg sjmrbk(kblizu source)
        {
            var key = new jjcuie(source);
            kbljeg owner;
            if (!owners.TryGetValue(key, out owner))
            {
                // The owner is built from the source's upkort, the same document whose wbhgbs
                // forms the key.
                owner = new kbljeg(hwcbos, ((kblizq)source).upkort);
                owners[key] = owner;
            }

            return owner;
        }

        public kbljeg sjmrbk(kbliyz reference)
        {
            if (reference == null)
            {
                throw new ArgumentNullException(nameof(reference));
            }

            var key = new jjcuie(reference);
            kbljeg owner;
            if (!owners.TryGetValue(key, out owner))
            {
                owner = new kbljeg(hwcbos, reference);
                owners[key] = owner;
            }

            return owner;
        }

        private readonly Dictionary<jjcuie, kbljeg> owners = new Dictionary<jjcuie, kbljeg>();

        /// <summary>
        /// Equality and hashing use only the lowercased key, so keys from different constructors
        /// match whenever their strings match.
        /// </summary>
        public class jjcuie
        {
            public jjcuie(kbljjr entry)
            {
                key = entry.vvokwr.ToLowerInvariant();
            }

            public jjcuie(kblizu source)
            {
                var reference = ((kblizq)source).upkort;
                // The same wbhgbs value appears three times; if it formats as "5", the key is
                // "x5/55:".
                key = $"x{reference.wbhgbs}/{reference.wbhgbs}{reference.wbhgbs}:";
                key = key.ToLowerInvariant();
            }

            public jjcuie(kbliyz document)
            {
                key = $"x{document.wbhgbs}/{document.wbhgbs}{document.wbhgbs}:";
                key = key.ToLowerInvariant();
            }

            public override bool Equals(object obj)
            {
                var other = obj as jjcuie;
                if (other == null)
                {
                    return false;
                }

                return key == other.key;
            }

            public override int GetHashCode()
            {
                return key.GetHashCode();
            }

            public string esqlwi
            {
                get
                {
                    return key;
                }

                // Changing the key of an instance already stored in the dictionary leaves it under
                // its old hash, so later lookups will not find it.
                set
                {
                    key = value;
                }
            }

            private string key;
        }
    }

    internal abstract class kbljea : kbliyy
    {
        internal kbljea(kbliyz document)
            : base(document)
        {
            pmympf.nsftmv("d4Fuv65KW/gVDK9xVS9ZzQ==", "/NOaINpwJGA8t32rJWMk+b095u+IxAvf5OtP940z6fk=");
        }

        internal override kbliyq yfclxu
        {
            get
            {
                return brerak.ecmuwe;
            }
        }

        public class brerak : kbliyo
        {
            [kbliyb(kbliya.feearu | kbliya.feeasu)]
            public const string qjijbs = "/S";

            [kbliyb(kbliya.feearu | kbliya.feeast)]
            public const string qjiiyy = "/Type";

            private static kbliyq meta;

            /// <summary>
            /// Built on first read through kbliyo.kvdysi and kept in the static field for later
            /// reads.
            /// </summary>
            internal static kbliyq ecmuwe
            {
                get
                {
                    var result = meta;
                    if (result == null)
                    {
                        result = kbliyo.kvdysi(typeof(brerak));
                        meta = result;
                    }

                    return result;
                }
            }
        }
    }
}
