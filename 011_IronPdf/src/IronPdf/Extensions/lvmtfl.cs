namespace IronPdf.Extensions
{
    internal class lvmtfl : lvmtep
    {
        /// <summary>
        /// Fills this object with key and value entries through dfisuc, taking fixed key and text
        /// strings from lvmxri.dykfqh.
        /// </summary>
        internal lvmtfl(string name, lvmtew source, string value)
        {
            this.dfisuc(lvmtfm.docvdk, new lvmtfm(lvmxri.dykfqh(262664)));
            this.dfisuc(lvmtfm.docuzy, new lvmtfm(lvmxri.dykfqh(262658)));
            lvmtep nested = new lvmtep();
            // The nested object is stored first and then given its own entry through the same
            // reference.
            this.dfisuc(new lvmtfm(lvmxri.dykfqh(262686)), nested);
            nested.dfisuc(new lvmtfm(lvmxri.dykfqh(262680)), new lvmtgx(lvmxri.dykfqh(262677)));
            this.dfisuc(new lvmtfm(lvmxri.dykfqh(262894)), new lvmtgx(value));
            // The cast throws if source.kwvjhk isn't an lvmtfr.
            this.dfisuc(lvmtfm.docump, (lvmtfr)source.kwvjhk);
            // Stores a looked-up prefix followed by name.
            this.dfisuc(lvmtfm.docuuv, new lvmtgx(lvmxri.dykfqh(262891) + name));
        }
    }
}
