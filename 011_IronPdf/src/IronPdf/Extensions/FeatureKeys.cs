/*
 * Defines six named ywngmj values, each built once by passing a fixed string to ywngmj.ywngabn
 * when the type is first initialized; other code reads them as shared static fields.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// Declared abstract and has only static members, so no instance is ever created and callers
    /// reach each key through the type name.
    /// </summary>
    internal abstract class FeatureKeys
    {
        /// <summary>
        /// Static field initializers run in textual order during type initialization, so an
        /// exception from any ywngabn call makes every field here unreachable.
        /// </summary>
        public static readonly ywngmj HtmlToPdf = ywngmj.ywngabn("AABxhGQkbwpIWSI7xs8TKjOLBrG9LS6hRwSMeYOl2yOR57xZcmGJyoTLHKEvXanglmic91JFIOrOWu6PxYkIkMQmRwayuOLmVCgZ4R2GGOTmzQk+2NGeR2gKrEkgaIuXXZV0ShUaZtmJFtBBjvEiq5anQvgC2yQDQJf79zpejE35v/zJ73+S8UkDQyqEssPZU22PKyiM9SSZ/wBlkkxDuS/pyCFj");

        public static readonly ywngmj UrlToPdf = ywngmj.ywngabn("AADRE5t2KDhYTHyhu5xasY1NAN5nKJ4JyksNPfXSISBqgB4sbbusJKo/yrTNG6mYyVfkJB2kA9m8PAMvvFyBEFCaLSSgbXhUtp9XvU9mCuK7ETx9yn3PO1g7UDA69T4lcHZovcPkgF+GYKbyY6mqtV2G4jsY4Kx0Opd+6Gd8+nBPT2pr+2lh5A1sgSqoM0WqHZA5n9g2QpcrX7vyEMLB0EXTkvwznnz/OmJXFRGszZ5I");

        public static readonly ywngmj MvcViewToPdf = ywngmj.ywngabn("AABk/y0pdZDRcXrkoNxeqPchi95PB3ZKFvBvUNqMV15hZOHVItCBU5u/NkrD4Q8R3HEyzBvZUW+wrTjd0WYkIYt99N3fp3qWQtIdG5S6hWo9qclfEjQ4leL21PbFB/DX1D8t0cPICfdBAaLQPd6ElZApB0Ym6JYDlotgtYKzrhCF7XwizBOqwAe4vpdFizHzHA8m8OUk/sst1wm4");

        public static readonly ywngmj HtmlFileToPdf = ywngmj.ywngabn("AAC6EC82iAte8RzX26VvDSFQN6EXRg3A+SdGyjFOLg4YHf7M+zBCjSH4XL3Sf0ouR3+nzV5xBJVvFEA4EQ+WSfxnoaN2iQlXmKI2KYqfxy34PocquwVRGJoCHuhWMRkvm1EnU6mkta+9SEG1CGeexP5TSMmtxgRdHsSnYYBC//u1O05k6/Ufe+0GtOv6Qx+g0nGZ3Gcomwr4");

        public static readonly ywngmj PdfEditing = ywngmj.ywngabn("AAC+ZPawlxwng23TCAh43V2YwGIF6sxVASFjVlNjuDNoCAyqYBKrBmagym7EbEBydvPIHJuFodLKJREhZQ0E+2ixSpsCvsGHbzCk2F3j8hgKmnc1y+Bl2huxipJLtrkkjr+OrJSH7HkvNBnu6DVZliCPB12McMmPJkkhOovgX091");

        /// <summary>
        /// Follows the same pattern as the keys above.
        /// </summary>
        public static readonly ywngmj ApplicationBuilder = ywngmj.ywngabn("AACHQ2Cs3eahJmp0EtbCEORRMAXDcjpy6coBUhim+JnuB+RGvFTiGXEi7vZa+uL843kaFTwj3HWttIMT0tYV8/SAzQvIaG6X0OXYzJ1Ly5P5DyEwXfqquK9BRMtzpZrtS5dIUkuJYO+FQY3stos+yoKzrOKxyzBsyT69uiemOjkT");
    }
}
