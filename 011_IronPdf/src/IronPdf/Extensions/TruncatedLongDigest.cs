/*
 * A LongDigest variant built like FullLongDigest, except that GetDigestSize reports
 * IntConstants.Get(38) while the initial-state array is still sized by IntConstants.Get(60). Copy
 * returns a new instance whose state is copied from this one.
 */
namespace IronPdf.Extensions
{
    internal sealed class TruncatedLongDigest :
        LongDigest
    {
        public override string AlgorithmName => StringDecoder.Decode("a4aafcb6997352aa5e783a42710ae50124b4e30d96020b5d2ff84c42f2bec015db80bb7cf3164867cf1acca99b96e1d091ce749c35c47bfc3124c145c3ea84e9f3b8547597ea8507", 57509);

        #region Constructor

        private static readonly byte[] InitialState = new byte[IntConstants.Get(60)];

        public TruncatedLongDigest()
            : base(InitialState)
        {
        }

        public TruncatedLongDigest(TruncatedLongDigest other)
            : this()
        {
            // Runs after this(), so the source's state replaces the initial state.
            CopyState(other);
        }

        #endregion
        #region Property Methods

        public override int GetDigestSize()
        {
            return IntConstants.Get(38);
        }

        #endregion
        #region Public Methods

        public override DigestState Copy()
        {
            return new TruncatedLongDigest(this);
        }

        #endregion
    }
}
