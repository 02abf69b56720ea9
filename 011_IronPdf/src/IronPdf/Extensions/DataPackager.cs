/*
 * Builds an esypzp from a name and a byte array taken from the wrapped esyqaj source. When
 * source.xlfpen is true, GetKeyBytes supplies the bytes and a kind prefix for the name. Otherwise
 * a fixed name is used and the bytes come from esypzf.nkiacc.
 */
namespace IronPdf.Extensions
{
    internal sealed class DataPackager : esypzq
    {
        private esyqaj source;
        public DataPackager(esyqaj source)
        {
            this.source = source;
        }

        public esypzp Create()
        {
            string name;
            byte[] content;
            if (source.xlfpen)
            {
                string kindName;
                content = GetKeyBytes(source, out kindName);
                name = kindName + esyqgv.jnswvf(esyylf.vnctqi(87110), esyylg.vnctql(1467));
            }
            else
            {
                name = esyqgv.jnswvf(esyylf.vnctqi(87139), esyylg.vnctql(1468));
                content = esypzf.nkiacc(source).hfpupl();
            }

            return new esypzp(name, content);
        }

        private byte[] GetKeyBytes(esyqaj key, out string kindName)
        {
            esyqgk info = esypzz.xfkwtc(key);
            esyqei kind = info.udbtfs.lvppoo;
            // Only three kind values are accepted, and the last two share one name. Any other kind
            // throws ArgumentException, with the key's runtime type name added to the message.
            if (kind.Equals((object)esyqgj.gahsjz))
            {
                kindName = esyqgv.jnswvf(esyylf.vnctqi(87042), esyylg.vnctql(1469));
            }
            else if (kind.Equals((object)esyqgo.auenhe) || kind.Equals((object)esyqfx.frtfgi))
            {
                kindName = esyqgv.jnswvf(esyylf.vnctqi(87092), esyylg.vnctql(1470));
            }
            else
            {
                throw new System.ArgumentException(esyqgv.jnswvf(esyylf.vnctqi(87091), esyylg.vnctql(1471)) + key.GetType().FullName);
            }

            // The bytes come from info.udbtft whichever accepted kind matched. The kind only
            // affects the name.
            return info.udbtft.hfpupj();
        }
    }
}
