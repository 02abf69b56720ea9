/*
 * Keeps ctcqqm entries in a table keyed by each entry's yde() value and numbers them in the order
 * they are added. The first lookup by name also adds four built-in ctcqqm defaults. Adding wraps a
 * source in a new ctcqqm tied to the base member mwyyup. Writing emits fixed byte chunks and calls
 * mwyyup.uldfqr, then writes each entry, then calls uldfqr again.
 */
using System;
using System.IO;
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed class ctcqqn : ctcqpr, ctcqpp, ctcqpo, ctcqnr
    {
        private readonly Hashtable entries;
        private bool defaultsAdded;
        private int nextNumber;
        public ctcqqn(ctcqsj document)
            : base(document)
        {
            entries = new Hashtable();
        }

        /// <summary>
        /// The flag is set first, so this runs at most once. A default is skipped when an entry
        /// with its key already exists, so earlier adds are never replaced.
        /// </summary>
        private void AddDefaults()
        {
            defaultsAdded = true;
            if (!entries.ContainsKey(ctcqqm.euicja.yde()))
            {
                ggffnc(ctcqqm.euicja);
            }
            if (!entries.ContainsKey(ctcqqm.euicix.yde()))
            {
                ggffnc(ctcqqm.euicix);
            }
            if (!entries.ContainsKey(ctcqqm.euiciy.yde()))
            {
                ggffnc(ctcqqm.euiciy);
            }
            if (!entries.ContainsKey(ctcqqm.euiciz.yde()))
            {
                ggffnc(ctcqqm.euiciz);
            }
        }

        /// <summary>
        /// An unknown name gives null. Because the defaults are added here first, a default name is
        /// found even if nothing was added.
        /// </summary>
        public ctcqqm ggffnc(string name)
        {
            if (!defaultsAdded)
            {
                AddDefaults();
            }
            if (entries.ContainsKey(name))
            {
                return (ctcqqm)entries[name];
            }
            else
            {
                return null;
            }
        }

        public void ggffnc(ctcqqm source)
        {
            ctcqqm entry = new ctcqqm(mwyyup, source);
            // Numbers start at 0 and go up by one per add, even when a later add replaces an entry
            // that has the same key.
            entry.whnjjs(nextNumber++);
            entry.ydc();
            entries[entry.yde()] = entry;
        }

        public override void yufoxk(Stream output)
        {

        }

        public void yufoxl(Stream output)
        {
            byte[] bytes;
            output.Write(bytes = ctcqmy.ybh(""), 0, bytes.Length);
            output.Write(bytes = ctcqmy.ybh(""), 0, bytes.Length);
            output.Write(bytes = ctcqpr.mwyyun, 0, bytes.Length);
            mwyyup.uldfqr(output);
            // Hashtable order, not the order of adds, decides the order in which entries are
            // written.
            foreach (ctcqqm entry in entries.Values)
            {
                entry.yufoxl(output);
            }
            output.Write(bytes = ctcqmy.ybh(""), 0, bytes.Length);

            mwyyup.uldfqr(output);
        }
    }
}
