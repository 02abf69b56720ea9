/*
 * Holds a naming table. The constructor passes the reader and a table string to the base, then
 * runs xchysr. xchyss builds one nwlodq record by reading six unsigned 16-bit values in turn.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class vswpxg : vswpwt
    {
        public const string ydqdav = "name";

        public ushort ydqdbe;

        /// <summary>
        /// These three strings start empty rather than null, so code reading them gets a value even
        /// if parsing never sets them.
        /// </summary>
        public string ydqdec = string.Empty;

        public string ydqded = string.Empty;

        public string ydqdee = string.Empty;

        public ushort ydqdef;

        public ushort ydqdeg;

        private byte[] ydqdeh;

        public vswpxg(vswpwr fontReader)
            : base(fontReader, vswqqi.ymnhmw("", 61604))
        {
            xchysr();
        }

        private vswpxg.nwlodq xchyss()
        {
            // Object initializer assignments run in the order written, so the six reads fill
            // ghbmrp through ghbmru in reader order.
            return new vswpxg.nwlodq
            {
                ghbmrp = ydqdbb.vduuip()
          ,
                ghbmrq = ydqdbb.vduuip()
          ,
                ghbmrr = ydqdbb.vduuip()
          ,
                ghbmrs = ydqdbb.vduuip()
          ,
                ghbmrt = ydqdbb.vduuip()
          ,
                ghbmru = ydqdbb.vduuip()
            };
        }
            
        private class nwlodq
        {
            public ushort ghbmrp;

            public ushort ghbmrq;

            public ushort ghbmrr;

            public ushort ghbmrs;

            public ushort ghbmrt;

            public ushort ghbmru;
        }
    }
}
