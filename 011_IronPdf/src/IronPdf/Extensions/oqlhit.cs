/*
 * Holds one state: its owner, a replaceable transform and an optional oqlhju link. fbbvlq sets the
 * djbhoi flag.
 */
namespace IronPdf.Extensions
{
    internal sealed class oqlhit
    {
        private readonly oqlhjq _owner;

        private oqlhka _transform;

        internal oqlhju djbhoh;

        public bool djbhoi;

        public oqlhit(oqlhjq owner) => _owner = owner;

        /// <summary>
        /// Links both ways, pointing the source's qlajss back at this state.
        /// </summary>
        public oqlhit(oqlhjq owner, oqlhju source)
        {
            _owner = owner;
            djbhoh = source;
            djbhoh.qlajss = this;
        }

        /// <summary>
        /// Registers this state on the target without keeping the target.
        /// </summary>
        public oqlhit(oqlhjq owner, oqlhjr target)
        {
            _owner = owner;
            target.fgyaiq = this;
        }

        public void fbbvlq() => djbhoi = oqlkwl.mkhgyn(1) != 0;

        public void fbbvlr()
        {
        }

        public oqlhka oebbvr
        {
            get => _transform;
            set => _transform = value;
        }
    }
}
