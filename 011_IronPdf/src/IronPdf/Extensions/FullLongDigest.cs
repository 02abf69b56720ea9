/*
 * A LongDigest variant whose GetDigestSize reports IntConstants.Get(60), the same constant that
 * sizes the static initial-state array handed to the base constructor. Copy builds a fresh
 * instance and then copies this one's state into it.
 */
namespace IronPdf.Extensions
{
    internal sealed class FullLongDigest :
        LongDigest
    {
        #region Constructor
        public override string AlgorithmName => StringDecoder.Decode("72a8aebc8333dd731dbb853ffd8ac941a0215813699c7ae6b68066c968305f886ea7691563306acacca710e731e051ed56", 63602);

        private static readonly byte[] InitialState = new byte[IntConstants.Get(60)];

        public FullLongDigest()
            : base(InitialState)
        {
        }

        public FullLongDigest(FullLongDigest other)
            : this()
        {
            // Runs after this(), so the copied state replaces the initial state.
            CopyState(other);
        }
        #endregion

        #region Property Methods

        public override int GetDigestSize()
        {
            return IntConstants.Get(60);
        }
        #endregion
        #region Public Methods

        public override DigestState Copy()
        {
            return new FullLongDigest(this);
        }
        #endregion
    }
}
