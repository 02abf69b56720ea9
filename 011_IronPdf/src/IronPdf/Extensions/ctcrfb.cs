using ctcru;

namespace IronPdf.Extensions
{
    /// <summary>Represents a PDF file stream.</summary>
    internal sealed class ctcrfb : ctcrff
    {
        public ctcrel ldwpxm;

        #region Public Constructors

        /// <summary>Initializes a new instance of the <see cref="ctcrfb" /> class with no data.</summary>
        internal ctcrfb(ctcrfg document) : base(document)
        {
            xnvrdu(new byte[ctcrst.rxbajm(0)]);
        }

        /// <summary>Initializes a new PDF stream by cloning the specified dictionary.</summary>
        internal ctcrfb(ctcrff dict) : base(dict)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="ctcrfb" /> class with no data.</summary>
        public ctcrfb()
        {
            xnvrdu(new byte[ctcrst.rxbajm(0)]);
        }

        /// <summary>Initializes a new instance of the <see cref="ctcrfb" /> class.</summary>
        public ctcrfb(byte[] data)
        {
            xnvrdu(data);
        }

        #endregion

        /// <summary>
        /// Gets or sets the stream value.
        /// </summary>
        public byte[] Stream
        {
            get { return mymmdh.ncdfsc; }
            set { mymmdh.ncdfsc = value; }
        }
    }
}
