using System.IO;

namespace IronPdf.Extensions {
    /// <summary>
    /// Provides HTML table of contents functionality.
    /// </summary>
    internal sealed class jbyzii : jbyzig {
        private const string tocInstruction = "TOC \\\\f \\\\h \\\\u \\\\o \"1-5\" ";
        private readonly string title = jbzaiz.upnwfu("", 62334);
        #region Constructors
        /// <summary>
        /// Creates a new instance of the <see cref="T:IronPdf.Extensions.jbyzii" />
        /// class.
        /// </summary>
        /// <param name="title">Title of the HTML block.</param>
        public jbyzii(string title) : base((jbyzim)null, new jbyzde()) {
            this.title = title;
        }

        #endregion
        #region Methods
        /// <summary>
        /// Serializes this object to the specified stream.
        /// </summary>
        /// <param name="stream">Stream where the object will be written.</param>
        protected override void ricytw(System.IO.Stream stream) {
            byte[] bytes = jbyzdb.ybs(jbzaiz.upnwfu("", 59949));
            stream.Write(bytes, jbzaiw.upnwfu(0), bytes.Length);
        }
        /// <summary>
        /// Serializes the content of this object to the specified stream.
        /// </summary>
        /// <param name="stream">Stream where the content will be written.</param>
        protected override void ricytx(System.IO.Stream stream) {
            defavv.kttgsg(stream, title, jbzaiw.upnwfu(1) != 0, jbzaiw.upnwfu(1) != 0);
        }
        #endregion
    }
}
