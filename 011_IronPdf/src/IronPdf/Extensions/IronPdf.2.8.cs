/*
 * Wraps System.Drawing bitmaps behind the jbzagl and jbzafm base types, and also keeps drawing
 * state and a set of brush factories. BitmapSurface allocates a Bitmap into the inherited oavmpc
 * field and then calls nfoupd. BitmapImage reports that bitmap's height and width through uyfsci
 * and uyfscj, and PngImageWriter writes the oavmpc of its jdgmnk to a stream as PNG. Every direct
 * use of a Bitmap here sits between jbzais.fetbok() and jbzais.fetbom(), with fetbom in a finally
 * block so the pair stays balanced when GDI+ throws. GraphicsStateEntry carries a transform, a
 * State value and an Invalid flag for a jbzagf owner, and StandardBrushes builds a new jbzagu from
 * a jbzafu member on each read.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using PdfSharp.Drawing;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Holds the drawing state recorded for one jbzagf: a transform matrix, a jbzagj State value
    /// and an Invalid flag. It can be created on its own, or attached to a jbzagg container so that
    /// the container can reach it through kisokf.
    /// </summary>
    internal sealed class GraphicsStateEntry
    {
        /// <summary>
        /// The jbzagf passed to either constructor; it is readonly, so an entry stays tied to the
        /// same owner for its whole life.
        /// </summary>
        private readonly jbzagf owner;

        /// <summary>
        /// Backing store for Transform; neither constructor assigns it, so it holds
        /// default(XMatrix) until a caller sets the property.
        /// </summary>
        private PdfSharp.Drawing.XMatrix transform;

        /// <summary>
        /// Internal field that callers assign directly; neither constructor sets it, so it holds
        /// the default value of jbzagj until code outside the constructors writes it.
        /// </summary>
        internal jbzagj State;

        /// <summary>
        /// Public flag that starts false, the bool default; Invalidate recomputes it, and because
        /// it is a public field any caller can also overwrite it directly.
        /// </summary>
        public bool Invalid;

        /// <summary>
        /// Creates an entry bound to graphics without linking it to any container; the transform,
        /// State and Invalid keep their default values.
        /// </summary>
        public GraphicsStateEntry(jbzagf graphics)
        {
            this.owner = graphics;
        }

        /// <summary>
        /// Creates an entry bound to graphics and links it into container; a null container makes
        /// the kisokf assignment throw NullReferenceException, so the constructor does not
        /// complete.
        /// </summary>
        public GraphicsStateEntry(jbzagf graphics, jbzagg container)
        {
            this.owner = graphics;
            // Hands the new entry to the container before the constructor returns, so the
            // container can see the entry as soon as it exists.
            container.kisokf = this;
        }

        /// <summary>
        /// Sets Invalid from jbzaiw.upnwfu(1) != 0, the same expression StandardBrushes passes as
        /// every brush's second argument; the expression is evaluated afresh on each call.
        /// </summary>
        public void Invalidate()
        {
            this.Invalid = jbzaiw.upnwfu(1) != 0;
        }

        public void Activate()
        {
        }

        /// <summary>
        /// Reads and writes the transform field with no checks or side effects, so setting a new
        /// matrix neither changes Invalid nor notifies the owner.
        /// </summary>
        public XMatrix Transform
        {
            get
            {
                return this.transform;
            }
            set
            {
                this.transform = value;
            }
        }
    }
    /// <summary>
    /// Sealed subclass of jbzafk whose only member is an internal parameterless constructor, so all
    /// of its behaviour comes from jbzafk, and only code in this assembly can create one.
    /// </summary>
    internal sealed class DefaultImplementation : jbzafk
    {
        internal DefaultImplementation()
        {
        }
    }
    /// <summary>
    /// Writes an image to a stream in PNG form, taking the jdgmnk member it inherits from jbzafm as
    /// the source.
    /// </summary>
    internal sealed class PngImageWriter : jbzafm
    {
        internal PngImageWriter()
        {
        }

        /// <summary>
        /// Confirms that jdgmnk is present, calls nfoupc on it when its acokjv is set, and then
        /// saves jdgmnk.oavmpc to stream as PNG. Bitmap.Save writes at the stream's current
        /// position and does not close the stream, so the caller still owns the stream and must
        /// rewind or dispose it.
        /// </summary>
        public override void miwoex(System.IO.Stream stream)
        {
            // Fails fast with InvalidOperationException when there is no source, before anything
            // is written, so the stream is left untouched.
            if (jdgmnk == null)
            {
                // The exception message is built at run time by jbzaiz.upnwfu from the string
                // argument and the number 58703.
                throw new InvalidOperationException(jbzaiz.upnwfu("完允分含服使側分知方宜合没在服分該器.因中安師有真蟲基男合", 58703));
            }
            // nfoupc runs only when acokjv is non-null, and it runs outside the fetbok/fetbom
            // bracket and before the save, so whatever it changes on jdgmnk is in place when
            // oavmpc is written.
            if (jdgmnk.acokjv != null)
            {
                jdgmnk.nfoupc();
            }
            try
            {
                // Opens the bracket; the matching fetbom sits in finally, so it still runs when
                // Save throws, for example because oavmpc is null.
                jbzais.fetbok();
                // ImageFormat.Png makes GDI+ encode as PNG whatever format the bitmap was created
                // or loaded in.
                this.jdgmnk.oavmpc.Save(stream, ImageFormat.Png);
            }
            finally
            {
                jbzais.fetbom();
            }
        }
    }
    /// <summary>
    /// Concrete BitmapImage that starts as a blank Bitmap of a given size; it is created through
    /// the constructor or through the Create factory.
    /// </summary>
    internal sealed class BitmapSurface : BitmapImage
    {
        /// <summary>
        /// Allocates the bitmap inside the fetbok/fetbom bracket. System.Drawing's Bitmap(int, int)
        /// throws ArgumentException when width or height is zero or negative, and in that case
        /// nfoupd is never reached. By default the new bitmap uses a 32 bits per pixel ARGB format.
        /// </summary>
        internal BitmapSurface(int width, int height)
        {
            try
            {
                jbzais.fetbok();
                // Stores the new Bitmap in the inherited oavmpc field, which uyfsci and uyfscj
                // read back.
                this.oavmpc = new Bitmap(width, height);
            }
            finally
            {
                jbzais.fetbom();
            }
            // Runs only after the bitmap exists and after the finally block has closed the
            // bracket, so nfoupd sees oavmpc already set and runs outside fetbok/fetbom.
            this.nfoupd();
        }

        /// <summary>
        /// Returns the new surface typed as its BitmapImage base; for example, Create(200, 100)
        /// yields an object whose uyfscj is 200 and whose uyfsci is 100.
        /// </summary>
        public static BitmapImage Create(int width, int height)
        {
            return new BitmapSurface(width, height);
        }
    }
    /// <summary>
    /// Base for types that keep a System.Drawing Bitmap in the inherited oavmpc field and report
    /// its size through the jbzagl overrides below.
    /// </summary>
    internal abstract class BitmapImage : jbzagl
    {
        /// <summary>
        /// Returns the bitmap's Height, not its width; uyfscj is the width. Because the return sits
        /// inside try, finally still runs fetbom after the height has been read, and also when
        /// oavmpc is null and the read throws.
        /// </summary>
        public override int uyfsci
        {
            get
            {
                try
                {
                    jbzais.fetbok();
                    return this.oavmpc.Height;
                }
                finally
                {
                    jbzais.fetbom();
                }
            }
        }

        /// <summary>
        /// Returns the bitmap's Width using the same bracket as uyfsci, so a failed read still
        /// closes the bracket.
        /// </summary>
        public override int uyfscj
        {
            get
            {
                try
                {
                    jbzais.fetbok();
                    return this.oavmpc.Width;
                }
                finally
                {
                    jbzais.fetbom();
                }
            }
        }

        /// <summary>
        /// Protected, so only subclasses such as BitmapSurface can construct it; it does not set
        /// oavmpc, and the subclass constructor fills that field in.
        /// </summary>
        protected BitmapImage()
        {
        }
    }
    /// <summary>
    /// Static set of 141 brush properties, Brush001 through Brush141. Each getter builds a new
    /// jbzagu on every read from its own jbzafu member and the shared flag expression
    /// jbzaiw.upnwfu(1) != 0. Nothing is cached, so two reads of the same property give two
    /// separate values, and a caller that changes one does not affect the next reader.
    /// </summary>
    internal static class StandardBrushes
    {
        /// <summary>
        /// First of the series, paired with jbzafu.vocgsf. The property number and the jbzafu
        /// member's suffix advance together: Brush002 uses vocgsg, Brush027 uses vocgtf, and so on.
        /// Keep that pairing when entries are added or looked up.
        /// </summary>
        public static jbzagu Brush001
        {
            get
            {
                // The flag argument sits inside the getter, so it is evaluated at each read and
                // not once when the class is first used.
                return new jbzagu(jbzafu.vocgsf, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush002
        {
            get
            {
                return new jbzagu(jbzafu.vocgsg, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush003
        {
            get
            {
                return new jbzagu(jbzafu.vocgsh, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush004
        {
            get
            {
                return new jbzagu(jbzafu.vocgsi, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush005
        {
            get
            {
                return new jbzagu(jbzafu.vocgsj, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush006
        {
            get
            {
                return new jbzagu(jbzafu.vocgsk, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush007
        {
            get
            {
                return new jbzagu(jbzafu.vocgsl, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush008
        {
            get
            {
                return new jbzagu(jbzafu.vocgsm, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush009
        {
            get
            {
                return new jbzagu(jbzafu.vocgsn, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush010
        {
            get
            {
                return new jbzagu(jbzafu.vocgso, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush011
        {
            get
            {
                return new jbzagu(jbzafu.vocgsp, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush012
        {
            get
            {
                return new jbzagu(jbzafu.vocgsq, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush013
        {
            get
            {
                return new jbzagu(jbzafu.vocgsr, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush014
        {
            get
            {
                return new jbzagu(jbzafu.vocgss, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush015
        {
            get
            {
                return new jbzagu(jbzafu.vocgst, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush016
        {
            get
            {
                return new jbzagu(jbzafu.vocgsu, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush017
        {
            get
            {
                return new jbzagu(jbzafu.vocgsv, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush018
        {
            get
            {
                return new jbzagu(jbzafu.vocgsw, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush019
        {
            get
            {
                return new jbzagu(jbzafu.vocgsx, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush020
        {
            get
            {
                return new jbzagu(jbzafu.vocgsy, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush021
        {
            get
            {
                return new jbzagu(jbzafu.vocgsz, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush022
        {
            get
            {
                // Brush022 is where the member suffix rolls over from vocgsz, used by Brush021, to
                // vocgta; Brush048 rolls over again, from vocgtz to vocgua.
                return new jbzagu(jbzafu.vocgta, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush023
        {
            get
            {
                return new jbzagu(jbzafu.vocgtb, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush024
        {
            get
            {
                return new jbzagu(jbzafu.vocgtc, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush025
        {
            get
            {
                return new jbzagu(jbzafu.vocgtd, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush026
        {
            get
            {
                return new jbzagu(jbzafu.vocgte, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush027
        {
            get
            {
                return new jbzagu(jbzafu.vocgtf, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush028
        {
            get
            {
                return new jbzagu(jbzafu.vocgtg, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush029
        {
            get
            {
                return new jbzagu(jbzafu.vocgth, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush030
        {
            get
            {
                return new jbzagu(jbzafu.vocgti, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush031
        {
            get
            {
                return new jbzagu(jbzafu.vocgtj, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush032
        {
            get
            {
                return new jbzagu(jbzafu.vocgtk, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush033
        {
            get
            {
                return new jbzagu(jbzafu.vocgtl, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush034
        {
            get
            {
                return new jbzagu(jbzafu.vocgtm, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush035
        {
            get
            {
                return new jbzagu(jbzafu.vocgtn, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush036
        {
            get
            {
                return new jbzagu(jbzafu.vocgto, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush037
        {
            get
            {
                return new jbzagu(jbzafu.vocgtp, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush038
        {
            get
            {
                return new jbzagu(jbzafu.vocgtq, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush039
        {
            get
            {
                return new jbzagu(jbzafu.vocgtr, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush040
        {
            get
            {
                return new jbzagu(jbzafu.vocgts, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush041
        {
            get
            {
                return new jbzagu(jbzafu.vocgtt, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush042
        {
            get
            {
                return new jbzagu(jbzafu.vocgtu, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush043
        {
            get
            {
                return new jbzagu(jbzafu.vocgtv, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush044
        {
            get
            {
                return new jbzagu(jbzafu.vocgtw, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush045
        {
            get
            {
                return new jbzagu(jbzafu.vocgtx, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush046
        {
            get
            {
                return new jbzagu(jbzafu.vocgty, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush047
        {
            get
            {
                return new jbzagu(jbzafu.vocgtz, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush048
        {
            get
            {
                return new jbzagu(jbzafu.vocgua, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush049
        {
            get
            {
                return new jbzagu(jbzafu.vocgub, jbzaiw.upnwfu(1) != 0);
            }
        }

        /// <summary>
        /// Brush050 pairs with vocguc: counting on from vocgua at Brush048, vocgub is Brush049 and
        /// vocguc is Brush050.
        /// </summary>
        public static jbzagu Brush050
        {
            get
            {
                return new jbzagu(jbzafu.vocguc, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush051
        {
            get
            {
                return new jbzagu(jbzafu.vocgud, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush052
        {
            get
            {
                return new jbzagu(jbzafu.vocgue, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush053
        {
            get
            {
                return new jbzagu(jbzafu.vocguf, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush054
        {
            get
            {
                return new jbzagu(jbzafu.vocgug, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush055
        {
            get
            {
                return new jbzagu(jbzafu.vocguh, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush056
        {
            get
            {
                return new jbzagu(jbzafu.vocgui, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush057
        {
            get
            {
                return new jbzagu(jbzafu.vocguj, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush058
        {
            get
            {
                return new jbzagu(jbzafu.vocguk, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush059
        {
            get
            {
                return new jbzagu(jbzafu.vocgul, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush060
        {
            get
            {
                return new jbzagu(jbzafu.vocgum, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush061
        {
            get
            {
                return new jbzagu(jbzafu.vocgun, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush062
        {
            get
            {
                return new jbzagu(jbzafu.vocguo, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush063
        {
            get
            {
                return new jbzagu(jbzafu.vocgup, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush064
        {
            get
            {
                return new jbzagu(jbzafu.vocguq, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush065
        {
            get
            {
                return new jbzagu(jbzafu.vocgur, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush066
        {
            get
            {
                return new jbzagu(jbzafu.vocgus, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush067
        {
            get
            {
                return new jbzagu(jbzafu.vocgut, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush068
        {
            get
            {
                return new jbzagu(jbzafu.vocguu, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush069
        {
            get
            {
                return new jbzagu(jbzafu.vocguv, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush070
        {
            get
            {
                return new jbzagu(jbzafu.vocguw, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush071
        {
            get
            {
                return new jbzagu(jbzafu.vocgux, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush072
        {
            get
            {
                return new jbzagu(jbzafu.vocguy, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush073
        {
            get
            {
                return new jbzagu(jbzafu.vocguz, jbzaiw.upnwfu(1) != 0);
            }
        }

        /// <summary>
        /// Brush074 starts the next block of 26 suffixes at vocgva, which follows vocguz at
        /// Brush073.
        /// </summary>
        public static jbzagu Brush074
        {
            get
            {
                return new jbzagu(jbzafu.vocgva, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush075
        {
            get
            {
                return new jbzagu(jbzafu.vocgvb, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush076
        {
            get
            {
                return new jbzagu(jbzafu.vocgvc, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush077
        {
            get
            {
                return new jbzagu(jbzafu.vocgvd, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush078
        {
            get
            {
                return new jbzagu(jbzafu.vocgve, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush079
        {
            get
            {
                return new jbzagu(jbzafu.vocgvf, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush080
        {
            get
            {
                return new jbzagu(jbzafu.vocgvg, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush081
        {
            get
            {
                return new jbzagu(jbzafu.vocgvh, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush082
        {
            get
            {
                return new jbzagu(jbzafu.vocgvi, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush083
        {
            get
            {
                return new jbzagu(jbzafu.vocgvj, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush084
        {
            get
            {
                return new jbzagu(jbzafu.vocgvk, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush085
        {
            get
            {
                return new jbzagu(jbzafu.vocgvl, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush086
        {
            get
            {
                return new jbzagu(jbzafu.vocgvm, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush087
        {
            get
            {
                return new jbzagu(jbzafu.vocgvn, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush088
        {
            get
            {
                return new jbzagu(jbzafu.vocgvo, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush089
        {
            get
            {
                return new jbzagu(jbzafu.vocgvp, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush090
        {
            get
            {
                return new jbzagu(jbzafu.vocgvq, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush091
        {
            get
            {
                return new jbzagu(jbzafu.vocgvr, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush092
        {
            get
            {
                return new jbzagu(jbzafu.vocgvs, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush093
        {
            get
            {
                return new jbzagu(jbzafu.vocgvt, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush094
        {
            get
            {
                return new jbzagu(jbzafu.vocgvu, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush095
        {
            get
            {
                return new jbzagu(jbzafu.vocgvv, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush096
        {
            get
            {
                return new jbzagu(jbzafu.vocgvw, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush097
        {
            get
            {
                return new jbzagu(jbzafu.vocgvx, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush098
        {
            get
            {
                return new jbzagu(jbzafu.vocgvy, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush099
        {
            get
            {
                return new jbzagu(jbzafu.vocgvz, jbzaiw.upnwfu(1) != 0);
            }
        }

        /// <summary>
        /// Brush100 pairs with vocgwa, the start of another 26-member block that ends at vocgwz
        /// with Brush125.
        /// </summary>
        public static jbzagu Brush100
        {
            get
            {
                return new jbzagu(jbzafu.vocgwa, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush101
        {
            get
            {
                return new jbzagu(jbzafu.vocgwb, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush102
        {
            get
            {
                return new jbzagu(jbzafu.vocgwc, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush103
        {
            get
            {
                return new jbzagu(jbzafu.vocgwd, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush104
        {
            get
            {
                return new jbzagu(jbzafu.vocgwe, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush105
        {
            get
            {
                return new jbzagu(jbzafu.vocgwf, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush106
        {
            get
            {
                return new jbzagu(jbzafu.vocgwg, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush107
        {
            get
            {
                return new jbzagu(jbzafu.vocgwh, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush108
        {
            get
            {
                return new jbzagu(jbzafu.vocgwi, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush109
        {
            get
            {
                return new jbzagu(jbzafu.vocgwj, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush110
        {
            get
            {
                return new jbzagu(jbzafu.vocgwk, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush111
        {
            get
            {
                return new jbzagu(jbzafu.vocgwl, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush112
        {
            get
            {
                return new jbzagu(jbzafu.vocgwm, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush113
        {
            get
            {
                return new jbzagu(jbzafu.vocgwn, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush114
        {
            get
            {
                return new jbzagu(jbzafu.vocgwo, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush115
        {
            get
            {
                return new jbzagu(jbzafu.vocgwp, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush116
        {
            get
            {
                return new jbzagu(jbzafu.vocgwq, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush117
        {
            get
            {
                return new jbzagu(jbzafu.vocgwr, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush118
        {
            get
            {
                return new jbzagu(jbzafu.vocgws, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush119
        {
            get
            {
                return new jbzagu(jbzafu.vocgwt, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush120
        {
            get
            {
                return new jbzagu(jbzafu.vocgwu, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush121
        {
            get
            {
                return new jbzagu(jbzafu.vocgwv, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush122
        {
            get
            {
                return new jbzagu(jbzafu.vocgww, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush123
        {
            get
            {
                return new jbzagu(jbzafu.vocgwx, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush124
        {
            get
            {
                return new jbzagu(jbzafu.vocgwy, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush125
        {
            get
            {
                return new jbzagu(jbzafu.vocgwz, jbzaiw.upnwfu(1) != 0);
            }
        }

        /// <summary>
        /// Brush126 opens the final block at vocgxa, which follows vocgwz at Brush125.
        /// </summary>
        public static jbzagu Brush126
        {
            get
            {
                return new jbzagu(jbzafu.vocgxa, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush127
        {
            get
            {
                return new jbzagu(jbzafu.vocgxb, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush128
        {
            get
            {
                return new jbzagu(jbzafu.vocgxc, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush129
        {
            get
            {
                return new jbzagu(jbzafu.vocgxd, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush130
        {
            get
            {
                return new jbzagu(jbzafu.vocgxe, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush131
        {
            get
            {
                return new jbzagu(jbzafu.vocgxf, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush132
        {
            get
            {
                return new jbzagu(jbzafu.vocgxg, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush133
        {
            get
            {
                return new jbzagu(jbzafu.vocgxh, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush134
        {
            get
            {
                return new jbzagu(jbzafu.vocgxi, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush135
        {
            get
            {
                return new jbzagu(jbzafu.vocgxj, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush136
        {
            get
            {
                return new jbzagu(jbzafu.vocgxk, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush137
        {
            get
            {
                return new jbzagu(jbzafu.vocgxl, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush138
        {
            get
            {
                return new jbzagu(jbzafu.vocgxm, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush139
        {
            get
            {
                return new jbzagu(jbzafu.vocgxn, jbzaiw.upnwfu(1) != 0);
            }
        }

        public static jbzagu Brush140
        {
            get
            {
                return new jbzagu(jbzafu.vocgxo, jbzaiw.upnwfu(1) != 0);
            }
        }

        /// <summary>
        /// Last property, paired with jbzafu.vocgxp. The position checks out: vocgsf to vocgsz is
        /// 21 members, the full blocks ta to tz, ua to uz, va to vz and wa to wz bring the total to
        /// 125, and xa to xp adds 16, for 141.
        /// </summary>
        public static jbzagu Brush141
        {
            get
            {
                return new jbzagu(jbzafu.vocgxp, jbzaiw.upnwfu(1) != 0);
            }
        }
    }
}
