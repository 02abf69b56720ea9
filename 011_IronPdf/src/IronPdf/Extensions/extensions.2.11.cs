/*
 * Builds keyed entry sets for image data. The static tdttdi overloads of nexacm each create an
 * nexacb or nexaei, fill it through ubnuqm with nexacy keys and nexabi or nexadb values taken from
 * their arguments, and keep the owning nexaer document. nexacm then resolves an nexacs from that
 * document on the first read of gjsnon. nexacn defines PDF name constants and write-only
 * properties that store flags and numbers under fixed keys. nexaco sets up an nexaei from an
 * nexaan's bit depth and an optional stride.
 */
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace IronPdf.Extensions
{
    internal class nexacm
    {
        #region Protected Fields

        /// <summary>
        /// Entries built by a tdttdi overload. The second overload uses a plain nexacb, and the
        /// others use an nexaei that carries a byte payload.
        /// </summary>
        protected nexacb yilqjc;

        /// <summary>
        /// Cache for gjsnon, which stays null until the first read.
        /// </summary>
        protected nexacs yilqjd;

        protected nexaer yilqje;

        #endregion

        #region Protected Constructors

        /// <summary>
        /// Stores only the document. The calling tdttdi overload assigns yilqjc through an object
        /// initializer.
        /// </summary>
        protected nexacm(nexaer document)
        {
            yilqje = document;
        }

        #endregion

        #region Internal Properties

        internal nexacs gjsnon
        {
            get
            {
                // Resolved once from the document using yilqjc. Later reads return the cached
                // value, even if entries were added to yilqjc after the first read.
                if (yilqjd == null)
                {
                    yilqjd = yilqje.rmpoih(yilqjc).hmnfeg;
                }
                return yilqjd;
            }
        }

        #endregion

        #region Public Methods

        public static nexacm tdttdi(nexaer document, float[] decodeParams, float[] imageParams, int[] pix_dims, int K, int columns, float[] xdpi_range, float[] ydpi_range, byte[] allBits)
        {
            var cData = new nexacm(document) { yilqjc = new nexaei(allBits) };
            cData.yilqjc.ubnuqm(nexacy.huccee, new nexabi(imageParams));

            cData.yilqjc.ubnuqm(nexacy.hucbtj, new nexabi(decodeParams));

            cData.yilqjc.ubnuqm(nexacy.huccgd, new nexabi(pix_dims));

            cData.yilqjc.ubnuqm(nexacy.hucbpk, new nexadb(K));
            ((nexaei)cData.yilqjc).ekiwto(document.brljto);
            cData.yilqjc.ubnuqm(nexacy.hucbwi, new nexadb(0));

            // A columns value of 1 adds no entry. Any other value, including 0 or a negative
            // number, is stored.
            if (columns != 1)
                cData.yilqjc.ubnuqm(nexacy.huccbz, new nexadb(columns));

            // Each DPI range is written only when it is supplied, so passing null leaves that key
            // absent.
            if (xdpi_range != null) cData.yilqjc.ubnuqm(nexacy.hucbub, new nexabi(xdpi_range));

            if (ydpi_range != null) cData.yilqjc.ubnuqm(nexacy.hucbsj, new nexabi(ydpi_range));
            return cData;
        }

        public static nexacm tdttdi(nexaer document, float[] DecodeArray, float[] Mask, float[] imageArray, float[] pix_dims, float K)
        {
            var cData = new nexacm(document) { yilqjc = new nexacb() };
            // Unlike the other overloads, this one has no byte payload and stores 5 under hucbwi,
            // where the first overload stores 0 and the third stores 1.
            cData.yilqjc.ubnuqm(nexacy.hucbwi, new nexadb(5));
            cData.yilqjc.ubnuqm(nexacy.hucbtj, new nexabi(DecodeArray));
            // Mask, imageArray and pix_dims are optional. DecodeArray and K are always stored, and
            // a null DecodeArray is passed straight to nexabi.
            if (Mask != null)
                cData.yilqjc.ubnuqm(nexacy.huccee, new nexabi(Mask));
            if (imageArray != null)
                cData.yilqjc.ubnuqm(nexacy.hucbpz, new nexabi(imageArray));
            if (pix_dims != null)
                cData.yilqjc.ubnuqm(nexacy.hucbqa, new nexabi(pix_dims));
            cData.yilqjc.ubnuqm(nexacy.huccaj, new nexadb(K));
            return cData;
        }

        //Returns a new nexacm object
        public static nexacm tdttdi(nexaer document, float[] pix_dims, float[] range, string jbigstr)
        {
            var allBits = new byte[jbigstr.Length];
            for (var i = 0; i < allBits.Length; i++)
            {
                allBits[i] = (byte)jbigstr[i];
            }
            var cData = new nexacm(document) { yilqjc = new nexaei(allBits) };
            ((nexaei)cData.yilqjc).ekiwto(document.brljto);
            cData.yilqjc.ubnuqm(nexacy.hucbwi, new nexadb(1));
            cData.yilqjc.ubnuqm(nexacy.hucbtj, new nexabi(pix_dims));
            cData.yilqjc.ubnuqm(nexacy.huccee, new nexabi(range));
            return cData;
        }

        #endregion
    }

    internal class nexacn : nexacb
    {
        #region Public Fields

        public static readonly nexacy hucbmj = new nexacy("/Rows");

        public static readonly nexacy hucbmk = new nexacy("/RowsPerStrip");

        public static readonly nexacy hucbml = new nexacy("/Columns");

        public static readonly nexacy hucbmm = new nexacy("/FillOrder");

        public static readonly nexacy hucbmn = new nexacy("/EncodedByteAlign");

        public static readonly nexacy hucbmo = new nexacy("/Blackls1");

        public static readonly nexacy hucbmp = new nexacy("/BlackIs1");

        public static readonly nexacy hucbmq = new nexacy("/DamagedRowsBeforeError");

        public static readonly nexacy hucbmr = new nexacy("/EndOfLine");

        public static readonly nexacy hucbms = new nexacy("/EndOfBlock");

        public static readonly nexacy hucbmt = new nexacy("/DecodedByteAlign");

        public static readonly nexacy hucbmu = new nexacy("/ColumnsExtraBits");

        public static readonly nexacy hucbmv = new nexacy("/Uncompressed");

        #endregion

        #region Public Properties

        /// <summary>
        /// These properties are write-only, and each assignment passes an entry to ubnuqm. The bool
        /// properties store hucbjm for true and hucbjl for false.
        /// </summary>
        public bool FirstFlag
        {
            set => ubnuqm(nexacy.hucbod, (value ? nexabj.hucbjm : nexabj.hucbjl));
        }

        public nexacy NameValue
        {
            set => ubnuqm(nexacy.hucbpr, value);
        }

        public float FirstNumber
        {
            set =>
                ubnuqm(nexacy.hucbqc, new nexadb(value));
        }

        public int BinaryOption
        {
            // Any nonzero value becomes 1, so 7 and -3 both store 1 and only 0 stores 0.
            set => ubnuqm(nexacy.huccbx, new nexadb((value == 0 ? 0 : 1)));
        }

        public bool SecondFlag
        {
            set => ubnuqm(nexacy.huccbu, (value ? nexabj.hucbjm : nexabj.hucbjl));
        }

        public bool ThirdFlag
        {
            set => ubnuqm(nexacy.huccbt, (value ? nexabj.hucbjm : nexabj.hucbjl));
        }

        public float SecondNumber
        {
            set => ubnuqm(nexacy.hucbqb, new nexadb(value));
        }

        public bool FourthFlag
        {
            set => ubnuqm(nexacy.huccid,
                (value ? nexabj.hucbjm : nexabj.hucbjl));
        }

        #endregion
    }

    internal class nexaco : nexaei
    {
        #region Public Constructors

        /// <summary>
        /// Passes a stride of -1 to the two-argument constructor.
        /// </summary>
        public nexaco(nexaan image)
            : this(image, -1)
        {
        }

        public nexaco(nexaan image, int stride)
        {
            var bitsPerPixel = image.gbphsy;
            // Only depths 1, 3 and 4 are accepted, and each maps to its own hucbog value. Any
            // other depth throws nexach before any entry is written.
            switch (bitsPerPixel)
            {
                case 1:
                    ubnuqm(nexacy.hucbog, nexacy.hucbsx);
                    break;
                case 3:
                    ubnuqm(nexacy.hucbog, nexacy.hucbsy);
                    break;
                case 4:
                    ubnuqm(nexacy.hucbog, nexacy.hucbsw);
                    break;
                default:
                    throw new nexach(
                        $"Invalid color depth of {bitsPerPixel}.Valid values are: 1, 8, 24.");
            }
            // The depth is also stored under huccaj and in huccly, and the stride goes to ekiwto
            // unchanged.
            ubnuqm(nexacy.huccaj, new nexadb(bitsPerPixel));
            ekiwto(stride);
            huccly = image.gbphsy;
        }

        #endregion
    }
}
