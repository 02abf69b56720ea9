/*
 * Keeps a table of dquthh entries keyed by each entry's iebcrb() value and numbers them in the
 * order they are added. Each entry is built from a template bound to ambcag. The first lookup
 * through jvyhbi fills in four default templates from dquthh, skipping any key already present,
 * before it answers. ysifim writes nothing to the stream.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class dquthi : dqutgm, dqutgk, dqutgj, dqutem
    {
        private bool initialized;
        private readonly System.Collections.Hashtable entries;
        private int nextNumber;
        public dquthi(dqutje owner) : base(owner)
        {
            entries = new System.Collections.Hashtable();
        }

        private void EnsureDefaults()
        {
            // The flag is set from dquyjj.rdaihh(1) before the defaults are added. Each default is
            // added only if its key is absent, so an entry the caller added earlier under the same
            // key is kept.
            initialized = (dquyjj.rdaihh(1) != 0);
            if (!entries.ContainsKey(dquthh.jjpbqo.iebcrb()))
            {
                jvyhbj(dquthh.jjpbqo);
            }
            if (!entries.ContainsKey(dquthh.jjpbql.iebcrb()))
            {
                jvyhbj(dquthh.jjpbql);
            }
            if (!entries.ContainsKey(dquthh.jjpbqm.iebcrb()))
            {
                jvyhbj(dquthh.jjpbqm);
            }
            if (!entries.ContainsKey(dquthh.jjpbqn.iebcrb()))
            {
                jvyhbj(dquthh.jjpbqn);
            }
        }

        public dquthh jvyhbi(string name)
        {
            if (!initialized)
            {
                EnsureDefaults();
            }
            // A name that is not in the table, including one that is not among the defaults,
            // yields null.
            if (entries.ContainsKey(name))
            {
                return (dquthh)entries[name];
            }
            return null;
        }

        public void jvyhbj(dquthh template)
        {
            dquthh entry = new dquthh(ambcag, template);
            entry.iebcrc();
            // The index counts every entry added; for example, the fourth entry added gets 3.
            entry.iebcqq(nextNumber++);
            // A second entry with the same key replaces the first, but the replaced entry's number
            // is not given out again.
            entries[entry.iebcrb()] = entry;
        }

        public override void ysifim(System.IO.Stream stream)
        {
        }
    }
}
