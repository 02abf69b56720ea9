/*
 * Holds a string and a byte array. lhfwbi requires a context offering a mumafq service. It hands
 * the stored string to mumaio, built on that service, returns Rejected when baioje fails and
 * otherwise defers to the base date test. The byte array is only stored and returned by its
 * property.
 */
using System;
namespace IronPdf.Extensions
{
    internal sealed class mumahx : mumaht
    {
        private string storedValue;
        private byte[] data;
        public override string Name => mumats.wuqmqs(mumfwt.eyypbu("", 57911), mumfwq.eyypbk(799));
        public string lwuxnu
        {
            get
            {
                lhfwbh(Name, mumats.wuqmqs(mumfwt.eyypbu("", 62681), mumfwq.eyypbk(800)));
                return storedValue;
            }
            set => storedValue = value;
        }
        public byte[] lwuxnv
        {
            get
            {
                lhfwbh(Name, mumats.wuqmqs(mumfwt.eyypbu("", 58837), mumfwq.eyypbk(801)));
                return data;
            }
            set => data = value;
        }
        /// <inheritdoc/>
        public override mumahs lhfwbi(mumafd context, Type type, object state)
        {
            if (context == null)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 60838), mumfwq.eyypbk(802)));
            }
            var source = (mumafq)context.wrxqsc(typeof(mumafq));
            if (source == null)
            {
                throw new InvalidOperationException(mumats.wuqmqs(mumfwt.eyypbu("", 59231), mumfwq.eyypbk(803)));
            }
            var checker = new mumaio(source);
            // The field is read directly, so no listener is notified, and a null value is passed
            // to baioje as is.
            if (!checker.baioje(storedValue))
            {
                return mumahs.Rejected;
            }
            return base.lhfwbi(context, type, state);
        }
    }
}
