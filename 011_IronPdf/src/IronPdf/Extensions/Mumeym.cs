/*
 * Keeps a map from names to mumevp.xwuvun entries, where names that differ only in letter case
 * count as the same, and hands out mumevp values by name. khrhfx returns the mumevp held by a
 * stored entry when its ngygux is non-null. Otherwise it drops that entry and stores a new one
 * built by mumeyb.lebkvc. khrhfw prunes the map, and oanmmo collects ngygux from the entries whose
 * ngyguw is true.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class mumeym
    {
        private readonly Dictionary<string, mumevp.xwuvun> entries;

        public mumeym()
        {
            entries = new Dictionary<string, mumevp.xwuvun>(StringComparer.OrdinalIgnoreCase);
        }

        public void khrhfv(string name, mumevp value)
        {
            // Dictionary.Add throws if the name is already present, even with different letter
            // case.
            entries.Add(name, value.crttlq);
        }

        public void khrhfw(mumevp.xwuvun entry)
        {
            if (entry.ngyguw)
            {
                // Only the first name mapped to this exact entry is removed, and the break is
                // required because changing the dictionary ends the running enumeration.
                foreach (var name in entries.Keys)
                {
                    if (entries[name] == entry)
                    {
                        entries.Remove(name);
                        break;
                    }
                }
            }

            var removed = true;
            // Each pass removes at most one entry whose ngyguw is false and then restarts
            // enumeration, so the loop ends only after a full pass finds none left.
            while (removed)
            {
                removed = false;
                foreach (var name in entries.Keys)
                {
                    if (entries[name].ngyguw) continue;
                    entries.Remove(name);
                    removed = true;
                    break;
                }
            }
        }

        public mumevp khrhfx(
            string name)
        {
            if (entries.TryGetValue(name, out var entry))
            {
                var existing = entry.ngygux;
                if (existing != null)
                    return existing;

                // A stored entry with a null ngygux is dropped so the Add below does not collide
                // with it.
                khrhfy(name);
            }

            var created = mumeyb.lebkvc(name, mumexs.Exception, true);
            entries.Add(name, created.crttlq);
            return created;
        }

        public void khrhfy(
            string name)
        {
            entries.Remove(name);
        }

        public mumevp[] oanmmo
        {
            get
            {
                var values = new List<mumevp>();
                foreach (var entry in entries.Values)
                {
                    if (!entry.ngyguw) continue;
                    values.Add(entry.ngygux);
                }

                return values.ToArray();
            }
        }
    }
}
