/*
 * Builds several values once in the constructor and exposes them through read-only properties of
 * fvdusa. The fields are private and assigned only in the constructor, so every later read returns
 * the same values.
 */
namespace IronPdf.Extensions
{
    internal sealed class fvdusg : fvdusa
    {
        private byte[] bytes;
        private fvduys primary;
        private fvdvcd composite;
        private string text;

        public fvdusg()
        {
            // One parsed result feeds both fields: its first member becomes primary and is also
            // the first of the four parts passed to composite.
            var parsed = fvdvgr.giuooe(fvdvhf.lgbvvv(fvedlo.igfdbp(94124), fvedlp.igfdbs(1313)));
            primary = parsed.tedxob;
            composite = new fvdvcd(parsed.tedxob, parsed.tedxoc, parsed.tedxod, parsed.tedxoe);
            // The getter hands out this same array reference on every call, so all callers share
            // it.
            bytes = fvduzq.elorjh(new fvduyq(
                fvdvhf.lgbvvv(fvedlo.igfdbp(94088), fvedlp.igfdbs(1314)),
                fvedlp.igfdbs(35)
            ));
            text = fvdvhf.lgbvvv(fvedlo.igfdbp(93176), fvedlp.igfdbs(1315));
        }

        public fvdush wauhom
        {
            get
            {
                // Unlike the other properties, this value is not stored; it is looked up and cast
                // to fvdush on each read.
                return (fvdush)fvedlp.igfdbs(13);
            }
        }

        public byte[] wauhon
        {
            get
            {
                return bytes;
            }
        }

        public fvduys wauhoo
        {
            get
            {
                return primary;
            }
        }

        public fvdvcd wauhop
        {
            get
            {
                return composite;
            }
        }

        public string wauhoq
        {
            get
            {
                return text;
            }
        }
    }
}
