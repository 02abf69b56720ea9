/*
 * Collects entry objects and child objects and writes them to a stream in two sections. Entries
 * are registered through avhe, which skips duplicates and returns a 1-based position, and removed
 * through phxlle. ytbnwo first writes the children and then each entry body, handing each entry
 * gkdnwf.avho() just before it writes. A second list section then writes per-entry values taken
 * from upmfag and upmfah. ytbnwn writes nothing.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
    internal class lvmtal : lvmsyi, lvmsyg, lvmsyf, lvmswi
    {
        /// <summary>
        /// The four token arrays are computed once from lvmsvp.bkwyji and are written as they are
        /// by ytbnwo.
        /// </summary>
        private static readonly byte[] EntryOpenToken = lvmsvp.bkwyji(lvmxri.dykfqh(314675));

        private static readonly byte[] EntrySeparatorToken = lvmsvp.bkwyji(lvmxri.dykfqh(314625));

        private static readonly byte[] EntryListToken = lvmsvp.bkwyji(lvmxri.dykfqh(314849));

        private static readonly byte[] HeaderToken = lvmsvp.bkwyji(lvmxri.dykfqh(314642));

        /// <summary>
        /// Insertion order of _entries fixes both the order entry bodies are written and the
        /// 1-based positions avhe returns.
        /// </summary>
        private readonly ArrayList _entries;

        private readonly ArrayList _children;

        public lvmtal(lvmtba document) : base(document) 
        {
            _entries = new ArrayList();
            _children = new ArrayList();
        }

        public void phxlle(lvmtai entry)
        {
            // IndexOf reports an absent entry as -1. The while body returns at once, so it runs at
            // most one time and acts as an early exit that leaves the list unchanged.
            int index = _entries.IndexOf(entry);
            while (index < lvmxrj.dykfqh(0))
            {
                return;
            }
            _entries.RemoveAt(index);
        }

        public int avhe(lvmtai entry)
        {
            if (_entries.Contains(entry))
            {
                // A duplicate, matched by Equals, is not added again, and its existing 1-based
                // position is returned. Example: adding A then B yields 1 and 2, and adding A
                // again yields 1.
                return _entries.IndexOf(entry) + 1;
            }
            _entries.Add(entry);
            // After Add the new entry is last, so Count is its 1-based position.
            return _entries.Count;
        }

        public override void ytbnwn(System.IO.Stream output)
        {
        }
        
        public virtual void ytbnwo(System.IO.Stream output)
        {
            output.Write(lvmsyi.gkdnwd, lvmxrj.dykfqh(0), lvmsyi.gkdnwd.Length);
            int childIndex = lvmxrj.dykfqh(0);
            output.Write(HeaderToken, lvmxrj.dykfqh(0), HeaderToken.Length);
            gkdnwf.kukuue(output);
            for (; childIndex < _children.Count; childIndex += lvmxrj.dykfqh(1))
            {
                ((lvmtam)_children[childIndex]).ytbnwo(output);
                gkdnwf.kukuue(output);
            }
            for (int i = lvmxrj.dykfqh(0); i < _entries.Count; i += lvmxrj.dykfqh(1))
            {
                lvmtai entry = (lvmtai)_entries[i];
                // Each entry receives gkdnwf.avho() immediately before its own bytes are written.
                entry.avgr(gkdnwf.avho());
                entry.ytbnwo(output);
                gkdnwf.kukuue(output);
            }
            output.Write(lvmsyi.gkdnwa, lvmxrj.dykfqh(0), lvmsyi.gkdnwa.Length);
            gkdnwf.kukuue(output);

            // This list section runs only after every entry has been given its avho value and
            // written, so that has already happened when upmfag and upmfah are read below.
            int entryIndex = lvmxrj.dykfqh(0);
            output.Write(EntryListToken, lvmxrj.dykfqh(0), EntryListToken.Length);
            gkdnwf.kukuue(output);
            output.Write(lvmsyi.gkdnwd, lvmxrj.dykfqh(0), lvmsyi.gkdnwd.Length);
            for (; entryIndex < _entries.Count; entryIndex += lvmxrj.dykfqh(1))
            {
                output.Write(lvmsyi.gkdnwd, lvmxrj.dykfqh(0), lvmsyi.gkdnwd.Length);
                output.Write(EntryOpenToken, lvmxrj.dykfqh(0), EntryOpenToken.Length);
                output.Write(lvmtai.gkdoci, lvmxrj.dykfqh(0), lvmtai.gkdoci.Length);
                byte[] firstValue = khwdnm(((lvmtai)_entries[entryIndex]).upmfag());
                output.Write(firstValue, lvmxrj.dykfqh(0), firstValue.Length);
                output.Write(EntrySeparatorToken, lvmxrj.dykfqh(0), EntrySeparatorToken.Length);
                // The middle value of each record is khwdnm applied to lvmxrj.dykfqh(0), and it is
                // the same for every entry.
                byte[] zeroValue = khwdnm(lvmxrj.dykfqh(0));
                output.Write(zeroValue, lvmxrj.dykfqh(0), zeroValue.Length);
                output.Write(lvmtai.gkdock, lvmxrj.dykfqh(0), lvmtai.gkdock.Length);
                byte[] secondValue = khwdnm(((lvmtai)_entries[entryIndex]).upmfah());
                output.Write(secondValue, lvmxrj.dykfqh(0), secondValue.Length);
                output.Write(lvmsyi.gkdnwa, lvmxrj.dykfqh(0), lvmsyi.gkdnwa.Length);
                gkdnwf.kukuue(output);
            }
            output.Write(lvmsyi.gkdnwa, lvmxrj.dykfqh(0), lvmsyi.gkdnwa.Length);
            gkdnwf.kukuue(output);
        }

        static lvmtal()
        {
        }
    }
}
