/*
 * Holds the settings of one placed object tied to a document: position and size, border width,
 * flags, alignment, mode, rotation, text, two font objects, an owner, a parent of the same type,
 * and a number taken from the document through pelrnd.aezz(). Most members are get/set pairs with
 * no range checks, and they share the overload names saydik and saydil, so the argument type
 * decides which field a call reaches. The main constructor fills defaults and builds both font
 * objects against the document. The copy constructor takes a new number and copies most fields
 * from the source. afbg moves top by the parent's position, and the protected stream method writes
 * the border width only when it is above egwpxv(0).
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal class dttkix : dttkhu, dttkhv, dttkhk, dttkhj
    {
        #region Constants
        
        
        public const int pelrsd = 1;
        
        
        public const int pelrse = 2;
        
        
        public const int pelrsf = 3;
        
        
        public const int pelrsg = 4;
        
        
        public const int pelrsh = 5;
        
        
        public const int pelrsi = -1;
        
        
        /// <summary>
        /// pelrsj and pelrsk hold the same value, so code comparing against one also matches the
        /// other.
        /// </summary>
        public const int pelrsj = 1000;
        
        
        public const int pelrsk = 1000;
        
        
        public const int pelrsl = 1001;
        
        
        public const int pelrsm = 1002;
        
        
        public const int pelrsn = 1003;
        
        
        public const int pelrso = 1004;
        
        
        public const int pelrsp = 1005;
        
        
        public const int pelrsq = 1006;
        
        
        public const int pelrsr = 1007;
        
        
        public const int pelrss = 1022;
        
        
        public const int pelrst = 1023;
        
        
        public const int pelrsu = 1255;
        
        
        public const int pelrsv = 0;
        
        
        public const int pelrsw = 1;
        
        
        public const int pelrsx = 2;
        
        
        /// <summary>
        /// Each fragment array is assigned only in the static constructor, which runs once before
        /// the class is first used; readonly stops any later reassignment.
        /// </summary>
        private static readonly byte[] fragment01;
        
        
        private static readonly byte[] fragment02;
        
        
        private static readonly byte[] fragment03;
        
        
        private static readonly byte[] fragment04;
        
        
        private static readonly byte[] fragment05;
        
        
        private static readonly byte[] fragment06;
        
        
        private static readonly byte[] fragment07;
        
        
        private static readonly byte[] fragment08;
        
        
        private static readonly byte[] fragment09;
        
        
        private static readonly byte[] fragment10;
        
        
        private static readonly byte[] fragment11;
        
        
        private static readonly byte[] fragment12;
        
        
        private static readonly byte[] fragment13;
        
        
        private static readonly byte[] fragment14;
        
        
        private static readonly byte[] fragment15;
        
        
        private static readonly byte[] fragment16;
        
        
        private static readonly byte[] fragment17;
        
        
        private static readonly byte[] fragment18;
        
        
        private static readonly byte[] fragment19;
        
        
        private static readonly byte[] fragment20;
        
        
        private static readonly byte[] fragment21;
        
        
        private static readonly byte[] fragment22;
        
        
        private static readonly byte[] fragment23;
        
        
        private static readonly byte[] fragment24;
        
        #endregion
        
        #region Variables
        
        
        /// <summary>
        /// Starts at -1 from the main constructor; the copy constructor takes the source's value.
        /// </summary>
        private int objectType;
        
        
        private string text;
        
        
        private dttkhi linkedItem;
        
        
        private int mode;
        
        
        private int borderWidth;
        
        
        private int left;
        
        
        private int top;
        
        
        private int width;
        
        
        
        private int height;
        
        
        private bool isEnabled;
        
        
        private bool isLocked;
        
        
        private int flags;
        
        
        private int rotation;
        
        
        private int alignment;
        
        
        /// <summary>
        /// Set to -1 by the main constructor, but the copy constructor never assigns it, so a copy
        /// holds 0.
        /// </summary>
        private int pageIndex;
        
        
        private int fontSize;
        
        
        private dttkkg font;
        
        
        private dttkkg textFont;
        
        
        /// <summary>
        /// Replaced right after construction by a number from pelrnd.aezz(), so the -1 set first
        /// does not last past the main constructor.
        /// </summary>
        private int objectNumber;
        
        
        private dttkix parent;
        
        
        private dttkit owner;
        
        #endregion
        
        #region Constructors
        
        
        /// <summary>
        /// Builds an object bound to the given document and owner: sentinel -1 values for type,
        /// page and number, egwpxv-based defaults for the rest, then the two font objects.
        /// </summary>
        public dttkix(dttkhx document, dttkit owner) : 
                base(document)
        {
            this.objectType = -1;
            this.text = dttmlo.bbcvlm("", 62275);
            this.mode = dttmln.egwpxv(2);
            this.borderWidth = dttmln.egwpxv(0);
            this.left = dttmln.egwpxv(0);
            this.top = dttmln.egwpxv(0);
            this.width = dttmln.egwpxv(0);
            this.height = dttmln.egwpxv(0);
            this.isEnabled = dttmln.egwpxv(2) != 0;
            this.isLocked = dttmln.egwpxv(0) != 0;
            this.flags = dttmln.egwpxv(0);
            this.rotation = dttmln.egwpxv(0);
            this.alignment = dttmln.egwpxv(0);
            this.pageIndex = -1;
            this.fontSize = dttmln.egwpxv(0);
            this.objectNumber = -1;
            this.owner = owner;
            // Overload resolution sends this dttkkg to saydik(dttkkg), so it becomes font, and it
            // is built before objectNumber is assigned.
            this.saydik(new dttkkg(this.pelrnd, new dttkkf(dttmln.egwpxv(5), dttmln.agap(51), dttmln.egwpxv(0), new dttkbp(dttmln.egwpxv(0), dttmln.egwpxv(0), dttmln.egwpxv(0)))));
            // Taken after the first font object has been built against pelrnd; moving this line
            // changes the order of the calls made on the document.
            this.objectNumber = this.pelrnd.aezz();
            // This dttkkf argument goes to saydik(dttkkf), which wraps it in a new dttkkg for the
            // same document and stores it as textFont.
            this.saydik(new dttkkf(dttmln.egwpxv(22), dttmln.agap(51), dttmln.egwpxv(0), new dttkbp(dttmln.egwpxv(0), dttmln.egwpxv(0), dttmln.egwpxv(0))));
        }
        
        
        /// <summary>
        /// Binds the copy to the source's document and gives it its own number from pelrnd.aezz()
        /// instead of the source's.
        /// </summary>
        public dttkix(dttkix source) : 
                base(source.pelrnd)
        {
            this.objectNumber = this.pelrnd.aezz();
            this.alignment = source.alignment;
            this.pelrnf = source.pelrnf;
            this.width = source.width;
            this.pelrne = source.pelrne;
            this.flags = source.flags;
            this.text = source.text;
            this.textFont = source.textFont;
            this.owner = source.owner;
            this.objectType = source.objectType;
            this.left = source.left;
            this.mode = source.mode;
            this.height = source.height;
            this.borderWidth = source.borderWidth;
            this.top = source.top;
            // isEnabled, isLocked, rotation, fontSize, pageIndex, parent and linkedItem are not
            // assigned here, so a copy starts with false, 0 or null in those fields.
            this.font = source.font;
        }
        
        #endregion
        
        #region Public Methods
        
        
        /// <summary>
        /// saydik overloads set different fields by argument type: int sets flags, string sets
        /// text, bool sets isEnabled, dttkit sets owner, dttkhi sets linkedItem, dttkkf and dttkkg
        /// set textFont and font, and dttkix sets parent. A bare null argument is ambiguous between
        /// the string and dttkix overloads and will not compile, so cast it to the intended type.
        /// </summary>
        public int saydik()
        {
            return this.flags;
        }
        
        
        public void saydik(int value)
        {
            this.flags = value;
        }
        
        
        /// <summary>
        /// saydil overloads set alignment for an int, isLocked for a bool and textFont for a
        /// dttkkg.
        /// </summary>
        public int saydil()
        {
            return this.alignment;
        }
        
        
        public void saydil(int value)
        {
            this.alignment = value;
        }
        
        
        public override void yslbbf(System.IO.Stream stream)
        {
        }
        
        
        /// <summary>
        /// Writes nothing when borderWidth is at or below egwpxv(0). Otherwise it writes the shared
        /// dttkit.pelrri bytes first and then the bytes that yslbbf produces for the width, so a
        /// reader meets the prefix before the value.
        /// </summary>
        protected void saydik(System.IO.Stream stream)
        {
            if (this.borderWidth <= dttmln.egwpxv(0))
            {
                return;
            }
            stream.Write(dttkit.pelrri, dttmln.egwpxv(0), dttkit.pelrri.Length);
            byte[] value = this.yslbbf(this.borderWidth);
            stream.Write(value, dttmln.egwpxv(0), value.Length);
        }
        
        
        /// <summary>
        /// Adds the parent's top and left (saydip and saydio) to this object's top. For example,
        /// top 10 with a parent at top 20 and left 5 becomes 35. Without a parent nothing changes.
        /// Each call adds the offset again, so calling it twice shifts top twice.
        /// </summary>
        protected internal void afbg()
        {
            if ((this.parent != null))
            {
                this.top = (this.top + (this.parent.saydip() + this.parent.saydio()));
            }
        }
        
        
        public int saydim()
        {
            return this.borderWidth;
        }
        
        
        public void saydim(int value)
        {
            this.borderWidth = value;
        }
        
        
        /// <summary>
        /// Returns text as stored; it is set through saydik(string), and the main constructor gives
        /// it its starting value.
        /// </summary>
        public string afbh()
        {
            return this.text;
        }
        
        
        public int saydin()
        {
            return this.mode;
        }
        
        
        public void saydin(int value)
        {
            this.mode = value;
        }
        
        
        public int saydio()
        {
            return this.left;
        }
        
        
        public void saydio(int value)
        {
            this.left = value;
        }
        
        
        public int saydip()
        {
            return this.top;
        }
        
        
        public void saydip(int value)
        {
            this.top = value;
        }
        
        
        public int saydiq()
        {
            return this.width;
        }
        
        
        public void saydiq(int value)
        {
            this.width = value;
        }
        
        
        public int saydir()
        {
            return this.height;
        }
        
        
        public void saydir(int value)
        {
            this.height = value;
        }
        
        
        public dttkit afbi()
        {
            return this.owner;
        }
        
        
        /// <summary>
        /// Replaces the owner given at construction; a later copy takes whatever owner is set at
        /// that time.
        /// </summary>
        public void saydik(dttkit value)
        {
            this.owner = value;
        }
        
        
        public void saydik(string value)
        {
            this.text = value;
        }
        
        
        public void saydik(dttkhi value)
        {
            this.linkedItem = value;
        }
        
        
        public int saydis()
        {
            return this.objectType;
        }
        
        
        public void saydis(int value)
        {
            this.objectType = value;
        }
        
        
        /// <summary>
        /// Unlike saydil(dttkkg), which stores the given object directly, this builds a new dttkkg
        /// for this object's document each time it is called.
        /// </summary>
        public void saydik(dttkkf value)
        {
            this.textFont = new dttkkg(this.pelrnd, value);
        }
        
        
        public dttkkg afbj()
        {
            return this.font;
        }
        
        
        public void saydik(dttkkg value)
        {
            this.font = value;
        }
        
        
        public dttkkg afbm()
        {
            return this.textFont;
        }
        
        
        public void saydil(dttkkg value)
        {
            this.textFont = value;
        }
        
        
        /// <summary>
        /// The main constructor sets this from egwpxv(2) != 0; a copy starts at false.
        /// </summary>
        public bool afbk()
        {
            return this.isEnabled;
        }
        
        
        public void saydik(bool value)
        {
            this.isEnabled = value;
        }
        
        
        public bool afbn()
        {
            return this.isLocked;
        }
        
        
        public void saydil(bool value)
        {
            this.isLocked = value;
        }
        
        
        public int saydit()
        {
            return this.rotation;
        }
        
        
        public void saydit(int value)
        {
            this.rotation = value;
        }
        
        
        public int saydiu()
        {
            return this.fontSize;
        }
        
        
        public void saydiu(int value)
        {
            this.fontSize = value;
        }
        
        
        /// <summary>
        /// The parent is read only by afbg, which uses its top and left.
        /// </summary>
        public dttkix afbl()
        {
            return this.parent;
        }
        
        
        public void saydik(dttkix value)
        {
            this.parent = value;
        }
        
        #endregion
        
        #region Static Constructor
        
        
        /// <summary>
        /// Fills the fragment arrays by passing each value from dttmlo.bbcvlm through
        /// dttjxy.dbrtki. The assignments are listed out of numeric order, and every field is
        /// assigned exactly once.
        /// </summary>
        static dttkix()
        {
            fragment01 = dttjxy.dbrtki(dttmlo.bbcvlm("", 58298));
            fragment21 = dttjxy.dbrtki(dttmlo.bbcvlm("", 63288));
            fragment22 = dttjxy.dbrtki(dttmlo.bbcvlm("", 63609));
            fragment13 = dttjxy.dbrtki(dttmlo.bbcvlm("", 60322));
            fragment09 = dttjxy.dbrtki(dttmlo.bbcvlm("", 61481));
            fragment07 = dttjxy.dbrtki(dttmlo.bbcvlm("", 58670));
            fragment17 = dttjxy.dbrtki(dttmlo.bbcvlm("", 61294));
            fragment05 = dttjxy.dbrtki(dttmlo.bbcvlm("", 61592));
            fragment03 = dttjxy.dbrtki(dttmlo.bbcvlm("", 60544));
            fragment19 = dttjxy.dbrtki(dttmlo.bbcvlm("", 63280));
            fragment06 = dttjxy.dbrtki(dttmlo.bbcvlm("", 63188));
            fragment10 = dttjxy.dbrtki(dttmlo.bbcvlm("", 60916));
            fragment20 = dttjxy.dbrtki(dttmlo.bbcvlm("", 60932));
            // fragment12 and fragment20 are built from the same argument, as are fragment11 and
            // fragment19.
            fragment12 = dttjxy.dbrtki(dttmlo.bbcvlm("", 60932));
            fragment15 = dttjxy.dbrtki(dttmlo.bbcvlm("", 57795));
            fragment11 = dttjxy.dbrtki(dttmlo.bbcvlm("", 63280));
            fragment08 = dttjxy.dbrtki(dttmlo.bbcvlm("", 62003));
            fragment16 = dttjxy.dbrtki(dttmlo.bbcvlm("", 62084));
            fragment14 = dttjxy.dbrtki(dttmlo.bbcvlm("", 61342));
            fragment04 = dttjxy.dbrtki(dttmlo.bbcvlm("", 59714));
            fragment23 = dttjxy.dbrtki(dttmlo.bbcvlm("", 62191));
            fragment02 = dttjxy.dbrtki(dttmlo.bbcvlm("", 57573));
            fragment18 = dttjxy.dbrtki(dttmlo.bbcvlm("", 63553));
            fragment24 = dttjxy.dbrtki(dttmlo.bbcvlm("", 59600));
        }
        #endregion
    }
}
