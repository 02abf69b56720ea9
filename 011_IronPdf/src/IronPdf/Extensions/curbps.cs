namespace IronPdf.Extensions {
    #region Namespaces

    
    #endregion

    /// <summary>
    /// Represents a table directory entry.
    /// </summary>
    internal sealed class curbps {
        #region Instance Fields

        /// <summary>
        /// Gets the checksum of the table.
        /// </summary>
        public uint xafklt;
        public curbox xafklu = null;
        public int xafklv;
        public int xafklw;
        public string xafklx;
        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref = "curbps" /> class.
        /// </summary>
        public curbps() {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref = "curbps" /> class.
        /// </summary>
        /// <param name = "tag">
        /// The Tag of the table.
        /// </param>
        public curbps(string tag) {
            xafklx = tag;
        }

        #endregion
        #region Public Properties

        /// <summary>
        /// Gets the actual length of the padded table.
        /// </summary>
        public int mxtgoe => ((xafklv + curcik.emplcv(4)) & curcik.emplcv(34));
        public static curbps tibbrp(curbov reader) {
            return new curbps() {
                                                                                xafklx = reader.bltutv(),
                                                                                xafklt = reader.bltutm(),
                                                                                xafklw = reader.bltutl(),
                                                                                xafklv = (int)reader.bltutm()
                                                                            };
        }
        /// <summary>
        /// Writes the table record to the specified writer.
        /// </summary>
        /// <param name = "writer">
        /// The <see cref = "curbpr" /> to write to.
        /// </param>
        public void tibbrq(curbpr writer) {
            
            writer.cregsy(xafklx);
            writer.dndhhv(xafklt);
            writer.dndhhs(xafklw);
            writer.dndhhv(( uint )xafklv);
        }

        #endregion
    }
}
