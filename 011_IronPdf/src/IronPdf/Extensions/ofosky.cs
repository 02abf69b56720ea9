/*
 * Keeps a list of ofoskx entries that starts with two seed entries, and hands out each distinct
 * entry's position in that list. auoegv finds an entry using ofoskx.Equals and appends it if no
 * match exists. ylswsm writes the entries between fixed byte blocks and then lets the owner write
 * to the same stream.
 */
using System;

namespace IronPdf.Extensions
{
    internal class ofosky : ofoskg, ofoske, ofoskd, ofosig
    {
        private readonly System.Collections.ArrayList entries = new System.Collections.ArrayList();

        public ofosky(ofosmy owner) : base(owner)
        {
            entries.Add(new ofoskx(owner, ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0)));
            entries.Add(new ofoskx(owner, ofoxdg.ryfcoj(25), ofoxdg.ryfcoj(25), ofoxdg.ryfcoj(25), ofoxdg.ryfcoj(1)));
        }

        /// <summary>
        /// The scan does not stop at a match, so if duplicates exist the last matching index is
        /// returned. For example, on a new object the seeds fill indexes 0 and 1, so the first
        /// entry equal to neither returns 2, and passing an equal entry again returns 2 without
        /// growing the list.
        /// </summary>
        public int auoegv(ofoskx entry)
        {
            var found = -1;
            for (var index = ofoxdg.ryfcoj(0); index < entries.Count; index += ofoxdg.ryfcoj(1))
            {
                if (entries[index].Equals(entry))
                {
                    found = index;
                }
            }

            if (found == -1)
            {
                found = entries.Count;
                entries.Add(entry);
            }

            return found;
        }

        public override void ynpbao(System.IO.Stream stream)
        {
        }

        /// <summary>
        /// Entries are written in index order, so each position returned by auoegv matches that
        /// entry's order in the output. jnepyg.eqomsp writes last.
        /// </summary>
        public virtual void ylswsm(System.IO.Stream stream)
        {
            stream.Write(ofoskg.jnepyf, ofoxdg.ryfcoj(0), ofoskg.jnepyf.Length);
            stream.Write(prefix, ofoxdg.ryfcoj(0), prefix.Length);

            for (var index = ofoxdg.ryfcoj(0); index < entries.Count; index += ofoxdg.ryfcoj(1))
            {
                ((ofoskx)entries[index]).ylswsm(stream);
            }

            stream.Write(ofoskg.jnepyc, ofoxdg.ryfcoj(0), ofoskg.jnepyc.Length);
            jnepyg.eqomsp(stream);
        }

        private static readonly byte[] prefix = ofoshn.avdh(ofoxdf.ryfcoj(256685));
    }
}
