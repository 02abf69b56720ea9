/*
 * Moves raw bytes between caller arrays and the owner's buffer hieiji.qrhtyi, with qrhtyk as the
 * buffer position and qrhtyl as a running byte count. Reads and writes both advance qrhtyk; reads
 * subtract from qrhtyl, while writes add to it up to qrhtyj and then call latgwv.
 */
namespace ObmerenPdf.Extensions
{
    internal class lvmqki : lvmqkb
    {
        public lvmqki(lvmqka owner, int id, string name) : base(owner, id, name)
        {
        }

        public override bool wvlcoa() => lvmxrj.dykfqh(1) != 0;
        public override bool wtcjfs { get => @lvmxrj.dykfqh(1) != 0; }
        public override bool wtcjft { get => @lvmxrj.dykfqh(1) != 0; }

        /// <summary>
        /// The three read overrides and the three write overrides below share the two private
        /// helpers.
        /// </summary>
        public override bool uapyie(byte[] buffer, int offset, int count, short flags) => ReadBytes(buffer, offset, count, flags);
        public override bool uapyif(byte[] buffer, int offset, int count, short flags) => ReadBytes(buffer, offset, count, flags);
        public override bool uapyig(byte[] buffer, int offset, int count, short flags) => ReadBytes(buffer, offset, count, flags);
        public override bool uapyih(byte[] buffer, int offset, int count, short flags) => WriteBytes(buffer, offset, count, flags);
        public override bool uapyii(byte[] buffer, int offset, int count, short flags) => WriteBytes(buffer, offset, count, flags);
        public override bool uapyij(byte[] buffer, int offset, int count, short flags) => WriteBytes(buffer, offset, count, flags);

        /// <summary>
        /// Advances qrhtyk and lowers qrhtyl by itemCount times qrhtyh; for example, 3 items of
        /// size 4 move both by 12.
        /// </summary>
        public override bool uapyic(int itemCount)
        {
            lvmqka owner = hieiji;
            int position = owner.qrhtyk + itemCount * hieiji.qrhtyh;
            owner.qrhtyk = position;
            hieiji.qrhtyl -= itemCount * hieiji.qrhtyh;
            return lvmxrj.dykfqh(1) != 0;
        }

        private bool WriteBytes(byte[] source, int offset, int count, short flags)
        {
            while (count > lvmxrj.dykfqh(0))
            {
                // The chunk is capped so qrhtyl never passes qrhtyj. With qrhtyj 8, qrhtyl 6 and
                // count 5, two bytes are copied now and three on the next pass.
                int chunk = count;
                if (hieiji.qrhtyl + chunk > hieiji.qrhtyj)
                    chunk = hieiji.qrhtyj - hieiji.qrhtyl;
                System.Buffer.BlockCopy(source, offset, hieiji.qrhtyi, hieiji.qrhtyk, chunk);
                offset += chunk;
                hieiji.qrhtyk += chunk;
                count -= chunk;
                hieiji.qrhtyl += chunk;
                if (hieiji.qrhtyl < hieiji.qrhtyj)
                    continue;
                // The full buffer goes to latgwv; if that fails, the remaining bytes are not
                // written.
                if (!hieiji.latgwv())
                    return lvmxrj.dykfqh(0) != 0;
            }
            return lvmxrj.dykfqh(1) != 0;
        }

        private bool ReadBytes(byte[] target, int offset, int count, short flags)
        {
            // A request for more than qrhtyl bytes is reported through lathar with qrhtyc, and
            // nothing is copied.
            if (hieiji.qrhtyl < count)
            {
                lvmqka.lathar(hieiji, hieiji.qrhtym, hieiji.qrhtxx, lvmxri.dykfqh(5847), new object[] { hieiji.qrhtyc });
                return lvmxrj.dykfqh(0) != 0;
            }
            System.Buffer.BlockCopy(hieiji.qrhtyi, hieiji.qrhtyk, target, offset, count);
            hieiji.qrhtyl -= count;
            hieiji.qrhtyk += count;
            return lvmxrj.dykfqh(1) != 0;
        }
    }
}
