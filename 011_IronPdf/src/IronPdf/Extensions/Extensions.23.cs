/*
 * Creates blank bitmaps, reports their size and writes them to a stream as PNG, all under one
 * shared SyncLock, beside two small value holders. PdfImagesLocationPdf.Create allocates a Bitmap
 * of the requested size inside the lock and then calls OnImageCreated. The Width and Height
 * overrides in PdfImagesLocation read that bitmap under the same lock. ImageSaver.Default returns
 * an ImageSaverPdf whose Pdf property must be assigned before SaveImages is called, or it throws
 * InvalidOperationException. PageSize wraps one integer fixed at construction, and EmbeddingModes
 * hands out a new EmbeddingSetting per read, one for each numbered EmbeddingMode member.
 */
using System;
using System.IO;
using System.Drawing.Imaging;
using System.Drawing;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Holds one integer that is fixed when the object is built, because no member writes
    /// _embedding after construction. Each constructor decides that value differently, so the
    /// constructor a caller picks determines what Embedding later returns.
    /// </summary>
    class PageSize
    {
        /// <summary>
        /// Assigned only in constructors. The parameterless constructor never touches it, so
        /// instances built that way keep the int default of 0.
        /// </summary>
        readonly int _embedding;

        /// <summary>
        /// Leaves _embedding at 0. Being internal, only code in the same assembly can build a
        /// PageSize this way.
        /// </summary>
        internal PageSize() { }
        /// <summary>
        /// Stores the argument unchanged, so new PageSize(5).Embedding returns 5.
        /// </summary>
        public PageSize(int readOnly) { _embedding = readOnly; }
        /// <summary>
        /// The EmbeddingOption argument is discarded and the stored value is Constants.Value(0),
        /// the same expression DefaultEmbedding returns. Whatever option a caller passes, the
        /// result is identical to EmbedImage.
        /// </summary>
        [Obsolete("Must not specify an embedding option anymore.")]
        public PageSize(EmbeddingOption embedding) { _embedding = Constants.Value(0); }
        /// <summary>
        /// Keeps seedType and ignores frameId, so new PageSize(3, 9).Embedding returns 3, as does
        /// new PageSize(3, 0).
        /// </summary>
        [Obsolete("Must not specify an embedding option anymore.")]
        public PageSize(int seedType, int frameId) { _embedding = seedType; }

        /// <summary>
        /// Does not read _embedding; it evaluates Constants.Value(0) on every read, so its result
        /// is the same for every instance regardless of how that instance was constructed.
        /// </summary>
        public int DefaultEmbedding { get { return Constants.Value(0); } }
        /// <summary>
        /// Returns whatever the chosen constructor stored; for an instance from the parameterless
        /// constructor this is 0.
        /// </summary>
        public int Embedding { get { return _embedding; } }
        /// <summary>
        /// Each read allocates a new PageSize, so two reads are distinct objects. Compare them
        /// through Embedding rather than by reference.
        /// </summary>
        public static PageSize EmbedPdf { get { return new PageSize(Constants.Value(2)); } }
        /// <summary>
        /// Built from Constants.Value(0), the same expression used by DefaultEmbedding and by the
        /// obsolete EmbeddingOption constructor. It is also a new object on every read.
        /// </summary>
        public static PageSize EmbedImage { get { return new PageSize(Constants.Value(0)); } }
    }
    /// <summary>
    /// The internal constructor keeps subclassing inside the assembly. Callers obtain instances
    /// through Create, which hands back the derived PageSizeSingleton typed as this base.
    /// </summary>
    class PageSizeFactory
    {
        internal PageSizeFactory() { }
        /// <summary>
        /// Allocates a new PageSizeSingleton on every call with no caching, so two calls return two
        /// distinct objects.
        /// </summary>
        public static PageSizeFactory Create() { return new PageSizeSingleton(); }
    }
    /// <summary>
    /// Adds no members to its base. Its internal constructor means outside code reaches instances
    /// only through PageSizeFactory.Create.
    /// </summary>
    sealed class PageSizeSingleton : PageSizeFactory
    {
        internal PageSizeSingleton() { }
    }
    /// <summary>
    /// Pairs a target PdfImagesLocation, set through Pdf, with an abstract save operation. The
    /// internal constructor restricts implementations to this assembly, and Default picks the one
    /// concrete saver.
    /// </summary>
    abstract class ImageSaver
    {
        #region Private Fields

        /// <summary>
        /// Null until the Pdf setter assigns it. ImageSaverPdf.SaveImages refuses to run while it
        /// is null.
        /// </summary>
        private PdfImagesLocation _Pdf;

        #endregion

        /// <summary>
        /// Implementations write image data into the given stream. ImageSaverPdf requires Pdf to be
        /// set first.
        /// </summary>
        public abstract void SaveImages(Stream fst);

        #region Constructors
        internal ImageSaver() { }
        /// <summary>
        /// Returns a new ImageSaverPdf on every call, with Pdf still null. The caller must assign
        /// Pdf before calling SaveImages, or that call throws InvalidOperationException.
        /// </summary>
        public static ImageSaver Default()
        {
            return new ImageSaverPdf();
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Plain get and set with no validation. Null is accepted here, and the check is deferred
        /// to SaveImages.
        /// </summary>
        public PdfImagesLocation Pdf
        {
            get { return _Pdf; }
            set { _Pdf = value; }
        }

        #endregion
    }
    /// <summary>
    /// Saves the bitmap held by the assigned PdfImagesLocation as PNG. The sequence is a null
    /// guard, a conditional Unlock, and then a save inside the shared lock.
    /// </summary>
    sealed class ImageSaverPdf : ImageSaver
    {
        internal ImageSaverPdf() { }

        /// <summary>
        /// The stream must be writable and is supplied by the caller. The method neither closes nor
        /// rewinds it, so ownership stays with the caller.
        /// </summary>
        public override void SaveImages(Stream output)
        {
            // A snapshot of Pdf taken so the guard below can reject a missing target before any
            // stream or lock work starts.
            var _pdf = Pdf;
            if (_pdf == null)
            {
                // Reached when Pdf was never assigned or was set back to null. Nothing has been
                // written to the stream at this point, and the lock has not been taken.
                throw new InvalidOperationException();
            }
            // The cast to ImagesPdf succeeds for any non-null Pdf, because PdfImagesLocation
            // derives from ImagesPdf. Only its Page is read here.
            var _page = ((ImagesPdf)Pdf).Page;
            if (_page != null)
            {
                // Unlock runs only when Page is non-null. With a null Page the method goes
                // straight to the save.
                Pdf.Unlock();
            }

            // SyncLock.Leave sits in finally so the lock is released even when Save throws, for
            // example on a read-only or closed stream. Without it, every later locked Width,
            // Height, bitmap creation or save would block.
            try
            {
                SyncLock.Enter();
                // Image.Save with ImageFormat.Png encodes the whole bitmap and writes the PNG
                // bytes starting at the stream's current position. A caller that wants to read
                // them back from a MemoryStream must seek to 0 first.
                Pdf.Image.Save(output, ImageFormat.Png);
            }
            finally
            {
                SyncLock.Leave();
            }
        }
    }
    /// <summary>
    /// A concrete location that owns a freshly allocated Bitmap of a caller-chosen size. Instances
    /// are obtained through Create.
    /// </summary>
    sealed class PdfImagesLocationPdf : PdfImagesLocation
    {
        /// <summary>
        /// Bitmap allocation happens inside the shared lock and OnImageCreated runs after the lock
        /// is released. A width or height of zero or less makes the Bitmap constructor throw
        /// ArgumentException. In that case the lock is still released, OnImageCreated never runs
        /// and no instance is returned.
        /// </summary>
        internal PdfImagesLocationPdf(int width, int height)
        {
            try
            {
                SyncLock.Enter();
                // Bitmap(int, int) uses the 32-bit ARGB pixel format, and its pixels start fully
                // transparent. Assigning Image under the lock keeps this write from interleaving
                // with the locked Width, Height and save reads.
                Image = new Bitmap(width, height);
            }
            finally
            {
                SyncLock.Leave();
            }
            // Runs only after Image has been assigned successfully and outside the lock, so
            // anything it does sees the new bitmap without the lock being held.
            OnImageCreated();
        }

        /// <summary>
        /// Returns the instance typed as the abstract base, so callers depend only on
        /// PdfImagesLocation. For example, Create(200, 100) gives a location whose Width is 200 and
        /// Height is 100.
        /// </summary>
        public static PdfImagesLocation Create(int width, int height)
        {
            return new PdfImagesLocationPdf(width, height);
        }
    }
    /// <summary>
    /// Reports the size of the inherited Image. Each read takes the same SyncLock used when the
    /// bitmap is created and when it is saved.
    /// </summary>
    abstract class PdfImagesLocation : ImagesPdf
    {
        #region Public Properties

        /// <summary>
        /// The return sits inside try, so the height is captured first and the finally block then
        /// releases the lock before the value reaches the caller. If Image is unusable and the read
        /// throws, the lock is still released.
        /// </summary>
        public override int Height
        {
            get
            {
                try
                {
                    SyncLock.Enter();
                    return Image.Height;
                }
                finally
                {
                    SyncLock.Leave();
                }
            }
        }

        /// <summary>
        /// Mirrors Height: it reads Image.Width inside the lock and releases the lock in finally on
        /// both the normal and the exceptional path.
        /// </summary>
        public override int Width
        {
            get
            {
                try
                {
                    SyncLock.Enter();
                    return Image.Width;
                }
                finally
                {
                    SyncLock.Leave();
                }
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Does nothing itself; Image is assigned by the subclass, as the PdfImagesLocationPdf
        /// constructor does. Being protected, it can only be reached through a derived class.
        /// </summary>
        protected PdfImagesLocation()
        {
        }

        #endregion
    }
    /// <summary>
    /// Declares no members beyond a protected empty constructor, so it can only serve as a base
    /// class and adds no state or behaviour of its own.
    /// </summary>
    abstract class PdfImages
    {
        #region Constructors

        protected PdfImages()
        {
        }

        #endregion
    }
    /// <summary>
    /// Exposes 141 static properties, Mode1 through Mode141. Each pairs the EmbeddingMode member
    /// with the matching number and the same boolean expression, so the mode is the only thing that
    /// differs between them.
    /// </summary>
    static class EmbeddingModes
    {
        #region Public Properties
        /// <summary>
        /// Every getter here allocates a new EmbeddingSetting on each read with no caching. Two
        /// reads of the same property are therefore separate objects, and reference comparison
        /// between them fails.
        /// </summary>
        public static EmbeddingSetting Mode1
        {
            // The boolean is Constants.Value(2) != 0, evaluated on every read. It is the same
            // expression in all 141 getters, so all of them pass the same flag whenever that value
            // does not change between reads.
            get { return new EmbeddingSetting(EmbeddingMode.Mode1, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode2
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode2, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode3
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode3, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode4
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode4, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode5
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode5, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode6
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode6, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode7
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode7, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode8
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode8, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode9
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode9, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode10
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode10, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode11
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode11, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode12
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode12, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode13
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode13, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode14
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode14, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode15
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode15, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode16
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode16, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode17
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode17, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode18
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode18, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode19
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode19, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode20
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode20, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode21
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode21, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode22
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode22, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode23
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode23, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode24
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode24, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode25
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode25, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode26
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode26, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode27
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode27, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode28
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode28, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode29
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode29, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode30
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode30, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode31
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode31, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode32
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode32, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode33
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode33, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode34
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode34, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode35
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode35, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode36
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode36, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode37
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode37, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode38
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode38, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode39
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode39, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode40
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode40, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode41
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode41, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode42
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode42, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode43
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode43, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode44
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode44, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode45
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode45, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode46
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode46, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode47
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode47, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode48
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode48, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode49
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode49, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode50
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode50, Constants.Value(2) != 0); }
        }

        /// <summary>
        /// Like all the others, Mode51 differs from its neighbours only in the EmbeddingMode member
        /// it passes. The property number and the member number always match in this class.
        /// </summary>
        public static EmbeddingSetting Mode51
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode51, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode52
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode52, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode53
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode53, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode54
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode54, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode55
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode55, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode56
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode56, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode57
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode57, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode58
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode58, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode59
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode59, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode60
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode60, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode61
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode61, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode62
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode62, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode63
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode63, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode64
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode64, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode65
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode65, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode66
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode66, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode67
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode67, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode68
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode68, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode69
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode69, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode70
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode70, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode71
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode71, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode72
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode72, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode73
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode73, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode74
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode74, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode75
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode75, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode76
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode76, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode77
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode77, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode78
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode78, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode79
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode79, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode80
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode80, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode81
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode81, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode82
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode82, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode83
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode83, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode84
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode84, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode85
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode85, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode86
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode86, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode87
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode87, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode88
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode88, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode89
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode89, Constants.Value(2) != 0); }
        }

        /// <summary>
        /// Editing the flag expression in one getter alone would make that mode behave unlike the
        /// rest. All 141 getters must be changed together to keep them consistent.
        /// </summary>
        public static EmbeddingSetting Mode90
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode90, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode91
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode91, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode92
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode92, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode93
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode93, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode94
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode94, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode95
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode95, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode96
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode96, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode97
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode97, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode98
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode98, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode99
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode99, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode100
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode100, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode101
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode101, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode102
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode102, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode103
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode103, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode104
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode104, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode105
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode105, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode106
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode106, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode107
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode107, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode108
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode108, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode109
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode109, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode110
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode110, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode111
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode111, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode112
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode112, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode113
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode113, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode114
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode114, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode115
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode115, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode116
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode116, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode117
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode117, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode118
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode118, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode119
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode119, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode120
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode120, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode121
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode121, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode122
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode122, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode123
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode123, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode124
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode124, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode125
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode125, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode126
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode126, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode127
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode127, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode128
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode128, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode129
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode129, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode130
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode130, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode131
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode131, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode132
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode132, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode133
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode133, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode134
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode134, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode135
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode135, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode136
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode136, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode137
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode137, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode138
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode138, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode139
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode139, Constants.Value(2) != 0); }
        }

        public static EmbeddingSetting Mode140
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode140, Constants.Value(2) != 0); }
        }

        /// <summary>
        /// Mode141 is the highest-numbered property. A new EmbeddingMode member needs its own
        /// property after this one, with the same shape and the same flag expression, to be
        /// reachable through this class.
        /// </summary>
        public static EmbeddingSetting Mode141
        {
            get { return new EmbeddingSetting(EmbeddingMode.Mode141, Constants.Value(2) != 0); }
        }

        #endregion
    }
}
