using System.IO;

namespace IronPdf.Extensions {
    internal sealed class jbyzif : jbyzig {
        private static readonly byte[] fieldPrefix = jbyzdb.ybs(jbzaiz.upnwfu("", 60962));
        #region Fields
        private readonly jbyzgc contentWriter;
        private readonly string fieldText = string.Empty;
        #endregion
        #region Constructors
        /// <summary>
        /// Creates a new instance of the <see cref="T:IronPdf.Extensions.jbyzif" />
        /// class.
        /// </summary>
        /// <param name="document">Object that represents the document associated.</param>
        /// <param name="definition">Definition of the HTML object.</param>
        public jbyzif(jbyzim document, jbyzcr definition) : base(document) {
            fieldText = definition.tbrnhk;
            contentWriter = new jbyzgc(document, (jbyzeg)definition);
        }

        #endregion
        #region Methods
        /// <summary>
        /// Serializes this object to the specified stream.
        /// </summary>
        /// <param name="stream">Stream where this object will be written.</param>
        protected override void ricytw(System.IO.Stream stream) {
            stream.Write(fieldPrefix, jbzaiw.upnwfu(0), fieldPrefix.Length);
            stream.Write(jbyzig.defavl, jbzaiw.upnwfu(0), jbyzig.defavl.Length);
            defavv.kttgsg(stream, fieldText, jbzaiw.upnwfu(1) != 0, jbzaiw.upnwfu(1) != 0);
        }
        /// <summary>
        /// Serializes the content of this field to the specified stream.
        /// </summary>
        /// <param name="stream">Stream where the content will be written.</param>
        protected override void ricytx(System.IO.Stream stream) {
            contentWriter.yuldfs(stream);
        }
        #endregion
    }
}
