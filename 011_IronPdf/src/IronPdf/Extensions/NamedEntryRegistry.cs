/*
 * Maps names to seytwd entries in a Hashtable and fills it lazily. The first Find call runs
 * LoadDefaults, which takes four static seytwd entries and passes each to aryimb unless the table
 * already holds its lcsldr() key. Find then returns the entry stored under the given name, or null
 * when there is none.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{

    internal sealed partial class NamedEntryRegistry : seytvi, seytvg, seytvf, seytti
    {
        private bool defaultsLoaded;
        private readonly Hashtable entries;
        public NamedEntryRegistry(seytya document)
            : base(document)
        {
            this.entries = new Hashtable();
        }

        private void LoadDefaults()
        {

            // The flag is set before the four checks run, so the loading step is gated on this
            // field and not on the contents of the table.
            this.defaultsLoaded = seyvvw.vgnykc(1) != 0;
            var first = seytwd.emyxkh;
            var second = seytwd.emyxke;
            var third = seytwd.emyxkf;
            var fourth = seytwd.emyxkg;

            if (!this.entries.ContainsKey(first.lcsldr()))
            {
                aryimb(first);
            }

            if (!this.entries.ContainsKey(second.lcsldr()))
            {
                aryimb(second);
            }

            if (!this.entries.ContainsKey(third.lcsldr()))
            {
                aryimb(third);
            }

            if (!this.entries.ContainsKey(fourth.lcsldr()))
            {
                aryimb(fourth);
            }

        }

        public seytwd Find(string name)
        {
            if (!this.defaultsLoaded)
            {
                LoadDefaults();
            }

            if (this.entries.ContainsKey(name))
            {
                return (seytwd)this.entries[name];
            }

            return null;
        }

        /// <summary>
        /// The override leaves the stream untouched.
        /// </summary>
        public override void ydujlp(Stream stream)
        {
        }

    }

}
