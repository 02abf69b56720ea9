/*
 * Same shape as vswnap, except that identifierBytes is a new array whose length comes from
 * vswqqf.ymnhmm(60), and yxcrwj returns that same call cast to int.
 */
namespace IronPdf.Extensions
{
    internal sealed class vswnaq : vswnao
    {
        /// <summary>
        /// Static, so it is allocated once for the type and every instance passes this one array to
        /// the base.
        /// </summary>
        private static readonly byte[] identifierBytes = new byte[vswqqf.ymnhmm(60)];

        public override string ywndtc {get{return vswqqi.ymnhmw("", 60188);
        }}
        public vswnaq() : base(identifierBytes)
        {
        }

        public vswnaq(vswnaq source) : base(identifierBytes)
        {
            yxcrwi(source);
        }

        public override int yxcrwj()
        {
            return (int)vswqqf.ymnhmm(60);
        }

        public override vswlum yxcrwg()
        {
            return new vswnaq(this);
        }

    }
}
