/*
 * Turns HTML and page objects into PDF bytes through a natively loaded converter kept in a
 * process-wide registry. RenderHtml makes the custom CSS URL absolute against the base URI, copies
 * locale, stylesheet and base URL into HTML headers and footers, wraps the HTML in one page object
 * and passes it to Render. Render serializes work on an interned-string lock and calls hjjhga.
 * CreateDocument maps print options and login data onto global and per-object settings, taking
 * paper sizes from a static table, and ConvertDocument sends a finished document to the single
 * registered converter. EngineRegistry holds the loaded libraries and converters, clears them when
 * a new engine is loaded, and unloads them when the domain unloads or the registry is finalized.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Collections.Generic;
    using Uri_1 = System.Uri;
    using UriKind_1 = System.UriKind;
    using System.Linq;
    using File_1 = System.IO.File;
    using FileAttributes_1 = System.IO.FileAttributes;
    using SearchOption_1 = System.IO.SearchOption;
    using Path_2 = System.IO.Path;
    using Directory_1 = System.IO.Directory;
    using IronPdf.Exceptions;
    using QuaneNex.PdfUtil;

    internal partial class PdfRenderingEngine
    {
        /// <summary>
        /// Static lock object exposed to the rest of the class; it is independent of the
        /// interned-string locks used by Render and DeleteStaleFiles.
        /// </summary>
        internal static object SyncRoot = new object();

        /// <summary>
        /// Maps paper-size enum values to the width and height pairs the converter takes, with each
        /// key produced by casting an integer to the enum. CreateDocument reads it with the
        /// indexer, so any non-Custom size without an entry throws KeyNotFoundException there. Two
        /// entries with equal keys would make the collection initializer throw, which fails the
        /// class's static initialization.
        /// </summary>
        private static readonly Dictionary<PdfPrintOptions.PdfPaperSize, PechkinPaperSize> PaperSizes = new Dictionary<PdfPrintOptions.PdfPaperSize, PechkinPaperSize>
        {
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(0), new PechkinPaperSize(lvmxri.dykfqh(42320), lvmxri.dykfqh(42286)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(1), new PechkinPaperSize(lvmxri.dykfqh(42320), lvmxri.dykfqh(42277)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(7), new PechkinPaperSize(lvmxri.dykfqh(42272), lvmxri.dykfqh(42302)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(18), new PechkinPaperSize(lvmxri.dykfqh(42292), lvmxri.dykfqh(42291)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(8), new PechkinPaperSize(lvmxri.dykfqh(42291), lvmxri.dykfqh(42254)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(32), new PechkinPaperSize(lvmxri.dykfqh(42254), lvmxri.dykfqh(42245)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(30), new PechkinPaperSize(lvmxri.dykfqh(42320), lvmxri.dykfqh(42286)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(31), new PechkinPaperSize(lvmxri.dykfqh(42286), lvmxri.dykfqh(42292)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(2), new PechkinPaperSize(lvmxri.dykfqh(42292), lvmxri.dykfqh(42286)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(29), new PechkinPaperSize(lvmxri.dykfqh(42240), lvmxri.dykfqh(42320)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(13), new PechkinPaperSize(lvmxri.dykfqh(42270), lvmxri.dykfqh(42263)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(78), new PechkinPaperSize(lvmxri.dykfqh(42302), lvmxri.dykfqh(42476)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(79), new PechkinPaperSize(lvmxri.dykfqh(42272), lvmxri.dykfqh(42302)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(80), new PechkinPaperSize(lvmxri.dykfqh(42474), lvmxri.dykfqh(42272)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(81), new PechkinPaperSize(lvmxri.dykfqh(42464), lvmxri.dykfqh(42494)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(61), new PechkinPaperSize(lvmxri.dykfqh(42484), lvmxri.dykfqh(42464)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(35), new PechkinPaperSize(lvmxri.dykfqh(42320), lvmxri.dykfqh(42482)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(82), new PechkinPaperSize(lvmxri.dykfqh(42441), lvmxri.dykfqh(42439)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(51), new PechkinPaperSize(lvmxri.dykfqh(42461), lvmxri.dykfqh(42277)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(83), new PechkinPaperSize(lvmxri.dykfqh(42286), lvmxri.dykfqh(42292)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(53), new PechkinPaperSize(lvmxri.dykfqh(42320), lvmxri.dykfqh(42286)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(84), new PechkinPaperSize(lvmxri.dykfqh(42456), lvmxri.dykfqh(42448)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(85), new PechkinPaperSize(lvmxri.dykfqh(42408), lvmxri.dykfqh(42400)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(52), new PechkinPaperSize(lvmxri.dykfqh(42430), lvmxri.dykfqh(42420)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(86), new PechkinPaperSize(lvmxri.dykfqh(42383), lvmxri.dykfqh(42286)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(87), new PechkinPaperSize(lvmxri.dykfqh(42372), lvmxri.dykfqh(42368)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(88), new PechkinPaperSize(lvmxri.dykfqh(42393), lvmxri.dykfqh(42391)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(89), new PechkinPaperSize(lvmxri.dykfqh(42605), lvmxri.dykfqh(42603)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(90), new PechkinPaperSize(lvmxri.dykfqh(42593), lvmxri.dykfqh(42623)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(91), new PechkinPaperSize(lvmxri.dykfqh(42603), lvmxri.dykfqh(42593)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(92), new PechkinPaperSize(lvmxri.dykfqh(42613), lvmxri.dykfqh(42605)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(93), new PechkinPaperSize(lvmxri.dykfqh(42613), lvmxri.dykfqh(42603)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(36), new PechkinPaperSize(lvmxri.dykfqh(42464), lvmxri.dykfqh(42494)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(77), new PechkinPaperSize(lvmxri.dykfqh(42484), lvmxri.dykfqh(42464)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(60), new PechkinPaperSize(lvmxri.dykfqh(42484), lvmxri.dykfqh(42611)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(94), new PechkinPaperSize(lvmxri.dykfqh(42393), lvmxri.dykfqh(42569)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(95), new PechkinPaperSize(lvmxri.dykfqh(42456), lvmxri.dykfqh(42567)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(96), new PechkinPaperSize(lvmxri.dykfqh(42589), lvmxri.dykfqh(42581)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(97), new PechkinPaperSize(lvmxri.dykfqh(42579), lvmxri.dykfqh(42286)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(59), new PechkinPaperSize(lvmxri.dykfqh(42320), lvmxri.dykfqh(42538)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(98), new PechkinPaperSize(lvmxri.dykfqh(42320), lvmxri.dykfqh(42482)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(99), new PechkinPaperSize(lvmxri.dykfqh(42464), lvmxri.dykfqh(42494)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(12), new PechkinPaperSize(lvmxri.dykfqh(42529), lvmxri.dykfqh(42474)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(100), new PechkinPaperSize(lvmxri.dykfqh(42559), lvmxri.dykfqh(42286)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(58), new PechkinPaperSize(lvmxri.dykfqh(42461), lvmxri.dykfqh(42286)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(64), new PechkinPaperSize(lvmxri.dykfqh(42555), lvmxri.dykfqh(42286)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(37), new PechkinPaperSize(lvmxri.dykfqh(42391), lvmxri.dykfqh(42391)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(101), new PechkinPaperSize(lvmxri.dykfqh(42550), lvmxri.dykfqh(42538)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(102), new PechkinPaperSize(lvmxri.dykfqh(42550), lvmxri.dykfqh(42555)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(103), new PechkinPaperSize(lvmxri.dykfqh(42510), lvmxri.dykfqh(42502)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(104), new PechkinPaperSize(lvmxri.dykfqh(42525), lvmxri.dykfqh(42523)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(105), new PechkinPaperSize(lvmxri.dykfqh(42513), lvmxri.dykfqh(42286)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(106), new PechkinPaperSize(lvmxri.dykfqh(42272), lvmxri.dykfqh(42302)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(107), new PechkinPaperSize(lvmxri.dykfqh(42550), lvmxri.dykfqh(42538)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(108), new PechkinPaperSize(lvmxri.dykfqh(42729), lvmxri.dykfqh(42727)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(109), new PechkinPaperSize(lvmxri.dykfqh(42749), lvmxri.dykfqh(42747)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(110), new PechkinPaperSize(lvmxri.dykfqh(42320), lvmxri.dykfqh(42737)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(111), new PechkinPaperSize(lvmxri.dykfqh(42272), lvmxri.dykfqh(42697)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(44), new PechkinPaperSize(lvmxri.dykfqh(42474), lvmxri.dykfqh(42272)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(45), new PechkinPaperSize(lvmxri.dykfqh(42695), lvmxri.dykfqh(42717)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(46), new PechkinPaperSize(lvmxri.dykfqh(42523), lvmxri.dykfqh(42715)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(112), new PechkinPaperSize(lvmxri.dykfqh(42705), lvmxri.dykfqh(42671)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(113), new PechkinPaperSize(lvmxri.dykfqh(42661), lvmxri.dykfqh(42659)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(114), new PechkinPaperSize(lvmxri.dykfqh(42476), lvmxri.dykfqh(42681)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(38), new PechkinPaperSize(lvmxri.dykfqh(42302), lvmxri.dykfqh(42476)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(115), new PechkinPaperSize(lvmxri.dykfqh(42523), lvmxri.dykfqh(42715)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(116), new PechkinPaperSize(lvmxri.dykfqh(42679), lvmxri.dykfqh(42474)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(117), new PechkinPaperSize(lvmxri.dykfqh(42637), lvmxri.dykfqh(42474)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(118), new PechkinPaperSize(lvmxri.dykfqh(42286), lvmxri.dykfqh(42320)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(119), new PechkinPaperSize(lvmxri.dykfqh(42476), lvmxri.dykfqh(42302)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(120), new PechkinPaperSize(lvmxri.dykfqh(42302), lvmxri.dykfqh(42272)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(121), new PechkinPaperSize(lvmxri.dykfqh(42272), lvmxri.dykfqh(42474)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(122), new PechkinPaperSize(lvmxri.dykfqh(42635), lvmxri.dykfqh(42717)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(123), new PechkinPaperSize(lvmxri.dykfqh(42717), lvmxri.dykfqh(42695)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(124), new PechkinPaperSize(lvmxri.dykfqh(42474), lvmxri.dykfqh(42529)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(125), new PechkinPaperSize(lvmxri.dykfqh(42474), lvmxri.dykfqh(42679)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(126), new PechkinPaperSize(lvmxri.dykfqh(42474), lvmxri.dykfqh(42637)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(127), new PechkinPaperSize(lvmxri.dykfqh(42625), lvmxri.dykfqh(42695)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(128), new PechkinPaperSize(lvmxri.dykfqh(42695), lvmxri.dykfqh(42625)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(129), new PechkinPaperSize(lvmxri.dykfqh(42538), lvmxri.dykfqh(42286)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(130), new PechkinPaperSize(lvmxri.dykfqh(42655), lvmxri.dykfqh(42441)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(131), new PechkinPaperSize(lvmxri.dykfqh(42645), lvmxri.dykfqh(42640)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(132), new PechkinPaperSize(lvmxri.dykfqh(42645), lvmxri.dykfqh(42640)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(133), new PechkinPaperSize(lvmxri.dykfqh(42862), lvmxri.dykfqh(42852)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(134), new PechkinPaperSize(lvmxri.dykfqh(42862), lvmxri.dykfqh(42484)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(135), new PechkinPaperSize(lvmxri.dykfqh(42611), lvmxri.dykfqh(42484)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(136), new PechkinPaperSize(lvmxri.dykfqh(42393), lvmxri.dykfqh(42850)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(137), new PechkinPaperSize(lvmxri.dykfqh(42393), lvmxri.dykfqh(42391)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(138), new PechkinPaperSize(lvmxri.dykfqh(42872), lvmxri.dykfqh(42569)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(139), new PechkinPaperSize(lvmxri.dykfqh(42870), lvmxri.dykfqh(42569)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(40), new PechkinPaperSize(lvmxri.dykfqh(42872), lvmxri.dykfqh(42828)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(140), new PechkinPaperSize(lvmxri.dykfqh(42603), lvmxri.dykfqh(42593)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(141), new PechkinPaperSize(lvmxri.dykfqh(42593), lvmxri.dykfqh(42623)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(142), new PechkinPaperSize(lvmxri.dykfqh(42655), lvmxri.dykfqh(42441)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(143), new PechkinPaperSize(lvmxri.dykfqh(42645), lvmxri.dykfqh(42640)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(74), new PechkinPaperSize(lvmxri.dykfqh(42645), lvmxri.dykfqh(42640)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(144), new PechkinPaperSize(lvmxri.dykfqh(42852), lvmxri.dykfqh(42862)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(145), new PechkinPaperSize(lvmxri.dykfqh(42484), lvmxri.dykfqh(42862)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(146), new PechkinPaperSize(lvmxri.dykfqh(42484), lvmxri.dykfqh(42611)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(147), new PechkinPaperSize(lvmxri.dykfqh(42850), lvmxri.dykfqh(42393)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(57), new PechkinPaperSize(lvmxri.dykfqh(42391), lvmxri.dykfqh(42393)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(148), new PechkinPaperSize(lvmxri.dykfqh(42569), lvmxri.dykfqh(42872)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(149), new PechkinPaperSize(lvmxri.dykfqh(42569), lvmxri.dykfqh(42870)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(150), new PechkinPaperSize(lvmxri.dykfqh(42828), lvmxri.dykfqh(42872)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(151), new PechkinPaperSize(lvmxri.dykfqh(42593), lvmxri.dykfqh(42603)) },
            { (PdfPrintOptions.PdfPaperSize)lvmxrj.dykfqh(152), new PechkinPaperSize(lvmxri.dykfqh(42623), lvmxri.dykfqh(42593)) }
        };

        /// <summary>
        /// Replaces the registry contents with a library built from the given path and a converter
        /// wrapping it. Afterwards each list holds exactly one item, which is what
        /// ConvertDocument's SingleOrDefault and GetLibraryPath's Single require. The returned
        /// Location is the library's fyesjw value, not the path argument.
        /// </summary>
        private static PdfRenderingEngine.LoadedEngine LoadEngine(string path)
        {
            lvmqfu library;
            lvmqgf converter;
            PdfRenderingEngine.LoadedEngine engine;

            // Both lists are emptied before anything is added, so stale converters cannot make
            // SingleOrDefault throw later; List.Clear only drops the references and does not call
            // Unload on the removed libraries.
            EngineRegistry.Instance.Libraries.Clear();
            EngineRegistry.Instance.Converters.Clear();
            library = new lvmqfu(path);
            EngineRegistry.Instance.Libraries.Add(library);
            // The converter is built on the library just registered, so both registry lists refer
            // to the same engine instance.
            converter = new lvmqgf(library);
            EngineRegistry.Instance.Converters.Add(converter);
            engine = new PdfRenderingEngine.LoadedEngine
            {
                Converter = converter,
                Location = library.fyesjw
            };
            return engine;
        }

        /// <summary>
        /// Builds a converter on a library created from a fixed name and records the folder of the
        /// location reported by Installation.pavcwq(). The library is appended to Libraries without
        /// clearing, and the converter is returned only inside LoadedEngine. It is not added to
        /// Converters, so ConvertDocument does not reach it through the registry.
        /// </summary>
        private static PdfRenderingEngine.LoadedEngine LoadBundledEngine()
        {
            lvmqfu library;
            string folder;
            PdfRenderingEngine.LoadedEngine engine;

            library = new lvmqfu(lvmxri.dykfqh(41610));
            EngineRegistry.Instance.Libraries.Add(library);
            // GetDirectoryName strips the file name, so Location is a folder rather than a file
            // path.
            folder = Path_2.GetDirectoryName(Installation.pavcwq().Location);
            engine = new PdfRenderingEngine.LoadedEngine
            {
                Converter = new lvmqgf(library),
                Location = folder
            };
            return engine;
        }

        /// <summary>
        /// Converts a prepared document with the one registered converter and returns the PDF
        /// bytes. Product exceptions pass through unchanged, and every other failure is wrapped in
        /// IronPdfProductException with lvmqfy.vwejkb(e) as the second constructor argument.
        /// </summary>
        internal static byte[] ConvertDocument(lvmqgq document)
        {
            lvmqgf converter;
            byte[] pdf;
            try
            {
                // SingleOrDefault returns null when no converter is registered and throws
                // InvalidOperationException when there are two or more; the general catch below
                // wraps that second case.
                converter = EngineRegistry.Instance.Converters.SingleOrDefault();
                // An empty registry is reported as a product exception, which the first catch lets
                // through as is.
                if (converter == null) throw new IronPdfProductException(lvmxri.dykfqh(41601));
                pdf = converter.Convert(document);
            }
            catch (IronPdfProductException)
            {
                // Rethrown unchanged so the null-converter error above, and any product error from
                // Convert, is not wrapped a second time.
                throw;
            }
            catch (Exception e)
            {
                throw new IronPdfProductException(lvmxri.dykfqh(41792), lvmqfy.vwejkb(e));
            }
            return pdf;
        }

        /// <summary>
        /// Removes stale files from two folders, each searched with its own pattern. Every failure
        /// is swallowed, so cleanup never breaks the caller.
        /// </summary>
        internal static void DeleteTempFiles()
        {
            try
            {
                // The first pass scans the system temp folder.
                DeleteStaleFiles(Path_2.GetTempPath(), lvmxri.dykfqh(41756));
                // The second pass scans the folder given by Installation.jbtepf.
                DeleteStaleFiles(Installation.jbtepf, lvmxri.dykfqh(41751));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Deletes files in the top level of a folder that match the pattern, are not read-only,
        /// and have not been accessed within the threshold. Any exception, such as a file being
        /// removed or locked during the loop, ends the whole pass silently, so files after the
        /// failing one stay until a later call.
        /// </summary>
        private static void DeleteStaleFiles(string folder, string pattern)
        {
            try
            {
                // Locking on the interned path string makes concurrent calls for the same path
                // text in this process share one monitor, so two threads do not both try to delete
                // the same files.
                lock (string.Intern(folder))
                    foreach (string file in Directory_1.GetFiles(folder, pattern, SearchOption_1.TopDirectoryOnly).Where(path => !File_1.GetAttributes(path).HasFlag(FileAttributes_1.ReadOnly)))
                    {
                        var 
lastAccess = 
File_1.GetLastAccessTime(file);
// Staleness is last access time plus lvmxrj.aybw(21) minutes compared to local now. For example, a
// file last accessed 30 minutes ago is deleted only if that threshold is under 30 minutes.
var isStale = lastAccess.AddMinutes(lvmxrj.aybw(21)) < DateTime.Now;
                        if (isStale)
                            File_1.Delete(file);
                    }
            }
            catch( Exception )
            {
            }
        }

        /// <summary>
        /// Fills in HTML headers and footers before rendering: the locale, the custom CSS URL, and
        /// an absolute base URL. The method does nothing unless both baseUri and options are
        /// non-null. Plain, non-HTML headers and footers are left untouched.
        /// </summary>
        private static void PrepareHeadersAndFooters(PdfPrintOptions options, Uri_1 baseUri, string locale)
        {
            if (baseUri == null)
                return;
            if (options == null)
                return;

            // Only HtmlHeaderFooter instances carry the locale, stylesheet and base URL fields
            // that are set below.
            if (options.Header != null)
                if (options.Header is HtmlHeaderFooter)
                {
                    var 
header = (HtmlHeaderFooter)options.Header;
                    // ybxqll receives the locale string, which defaults to empty in RenderHtml.
                    header.ybxqll = locale;
                    try
                    {
                        // Any exception from assigning ybxqlm is swallowed, so a failure here
                        // leaves the stylesheet unset without stopping the base URL handling
                        // below.
                        header.ybxqlm = options.CustomCssUrl;
                    }
                    catch { }
                    // A blank BaseUrl inherits the page's base URI, so relative resources in the
                    // header resolve the same way as in the body.
                    if (string.IsNullOrWhiteSpace(header.BaseUrl))
                    {
                        header.BaseUrl = baseUri.AbsoluteUri;
                    }
                    else if (Uri_1.IsWellFormedUriString(header.BaseUrl, UriKind_1.Absolute) == false)
                    {
                        // A non-absolute BaseUrl is treated as a filesystem path. Path.GetFullPath
                        // resolves it against the process's current directory, and the result is
                        // turned into an absolute URI string.
                        header.BaseUrl = new Uri_1(Path_2.GetFullPath(header.BaseUrl)).AbsoluteUri;
                    }
                    // The trailing suffix is appended only to absolute URLs that start with the
                    // checked prefix and do not already end with the suffix, so a repeat call
                    // leaves the URL unchanged.
                    if (Uri_1.IsWellFormedUriString(header.BaseUrl, UriKind_1.Absolute)
                        && header.BaseUrl.StartsWith(lvmxri.dykfqh(41957))
                        && header.BaseUrl.EndsWith(lvmxri.dykfqh(41981)) == false)
                    {
                        // The URL's local path is checked on disk, so the suffix is added only
                        // when it names an existing directory; a URL naming a file is left as is.
                        var 
localPath = 
new Uri_1(header.BaseUrl).LocalPath;
                        var 
isFolder = 
Directory_1.Exists(localPath);

                        if (isFolder)
                        header.BaseUrl = header.BaseUrl + lvmxri.dykfqh(41981);
                    }
                }

            // The footer goes through the same steps as the header, with the same locale, CSS URL
            // and base URI, so both resolve relative resources identically.
            if (options.Footer != null)
                if (options.Footer is HtmlHeaderFooter)
                {
                    var 
footer = (HtmlHeaderFooter)options.Footer;
                    footer.ybxqll = locale;
                    try
                    {
                        footer.ybxqlm = options.CustomCssUrl;
                    }
                    catch { }
                    if (string.IsNullOrWhiteSpace(footer.BaseUrl))
                    {
                        footer.BaseUrl = baseUri.AbsoluteUri;
                    }
                    else if (Uri_1.IsWellFormedUriString(footer.BaseUrl, UriKind_1.Absolute) == false)
                    {
                        footer.BaseUrl = new Uri_1(Path_2.GetFullPath(footer.BaseUrl)).AbsoluteUri;
                    }
                    if (Uri_1.IsWellFormedUriString(footer.BaseUrl, UriKind_1.Absolute)
                        && footer.BaseUrl.StartsWith(lvmxri.dykfqh(41957))
                        && footer.BaseUrl.EndsWith(lvmxri.dykfqh(41981)) == false)
                    {
                        var 
localPath = 
new Uri_1(footer.BaseUrl).LocalPath;
                        var 
isFolder = 
Directory_1.Exists(localPath);

                        if (isFolder)
footer.BaseUrl += lvmxri.dykfqh(41981);
                    }
                }
        }

        /// <summary>
        /// Renders one HTML string to PDF bytes. A relative CustomCssUrl is first resolved against
        /// baseUri and written back into the caller's options object. Then headers and footers are
        /// prepared, and the HTML is sent to Render as a single page object.
        /// </summary>
        internal static byte[] RenderHtml(string html, PdfPrintOptions options = null, HttpLoginCredentials login = null, Uri_1 baseUri = null, string locale = "")
        {
            List<lvmqgw> objects;
            if (options != null && options.CustomCssUrl != null)
            {
                Uri_1 customCssUri = null;
                try
                {
                    // An absolute CustomCssUrl parses here and is left exactly as the caller gave
                    // it.
                    customCssUri = new Uri_1(options.CustomCssUrl);
                }
                catch
                {
                    try
                    {
                        // Relative values are combined with baseUri. If baseUri is null this
                        // constructor throws, and the catch below turns that into a plain
                        // Exception.
                        customCssUri = new Uri_1(baseUri, options.CustomCssUrl);
                        // Storing the absolute form in options means PrepareHeadersAndFooters,
                        // called after this, copies the resolved URL into HTML headers and
                        // footers.
                        options.CustomCssUrl = customCssUri.AbsoluteUri;
                    }
                    catch
                    {
                        throw new Exception(lvmxri.dykfqh(41983));
                    }
                }
            }

            // The whole HTML string becomes the content of one page object.
            objects = new List<lvmqgw>
            {
                new lvmqgw
                {
                    HtmlContent = html
                }
            };

            // This must run before Render so headers and footers already hold their locale,
            // stylesheet and base URL when the document settings are built.
            PrepareHeadersAndFooters(options, baseUri, locale);
            return PdfRenderingEngine.Render(objects, options, login);
        }

        /// <summary>
        /// Downloads a resource into a new temp file and returns that file's path as a URI.
        /// GetTempFileName creates an empty file with a unique name, and DownloadFile overwrites
        /// it. A failed download throws, and the empty temp file is left on disk.
        /// </summary>
        internal static Uri_1 DownloadToTempFile(Uri_1 uri)
        {
            var 
tempFile = 
Path_2.GetTempFileName();

            using (var 
client = 
new System.Net.WebClient())
                client.DownloadFile(uri, tempFile);

            return new Uri_1(tempFile);
        }

        /// <summary>
        /// Runs hjjhga under a lock named by Installation.atvj(), so callers that get the same name
        /// text render one at a time. The inner catches rethrow access and product errors and wrap
        /// other errors with a message prefix. The outer catch rethrows product errors, and
        /// rethrows any other error once the lock was entered. Otherwise it retries the render
        /// without the lock, as when atvj itself throws UnauthorizedAccessException.
        /// </summary>
        internal static byte[] Render(List<lvmqgw> objects, PdfPrintOptions options, HttpLoginCredentials login)
        {
            byte[] pdf;
            bool lockTaken = false;
            try
            {
                try
                {
                    string lockName = Installation.atvj();
                    // A null lock name is reported as a product exception, which both catch levels
                    // pass through, so no unlocked retry happens in that case.
                    if (lockName == null)
                        throw new IronPdfProductException(lvmxri.dykfqh(41903));
                    // string.Intern maps equal names to one object, so the lock is shared across
                    // callers even when each gets its own string instance.
                    lock (string.Intern(lockName))
                    {
                        // Set as soon as the monitor is held, so a render that fails inside the
                        // lock is rethrown below instead of being run a second time.
                        lockTaken = true;
                        pdf = hjjhga(objects, options, login);
                    }
                }
                catch (UnauthorizedAccessException)
                {
                    throw;
                }
                catch (IronPdfProductException)
                {
                    throw;
                }
                catch (Exception e)
                {
                    // The wrapper keeps the original exception as InnerException and puts its
                    // message after the prefix.
                    throw new Exception(lvmxri.dykfqh(41887) + e.Message, e);
                }
            }
            catch (IronPdfProductException)
            {
                throw;
            }
            catch
            {
                // Rethrowing here stops a failed locked render from being repeated without the
                // lock.
                if (lockTaken)
                {
                    throw;
                }
                // Reached only when the failure happened before the lock was taken. The render
                // then runs once with no serialization.
                pdf = hjjhga(objects, options, login);
            }
            return pdf;
        }

        /// <summary>
        /// Builds a separate document whose only page is the login form URL, with each form
        /// variable attached as a non-file post item. A null LoginFormPostVariables adds no items,
        /// while a null LoginFormUrl throws when AbsoluteUri is read.
        /// </summary>
        private static lvmqgq CreateLoginDocument(HttpLoginCredentials login)
        {
            lvmqgq document;
            lvmqgw loginPage;

            document = new lvmqgq();
            loginPage = new lvmqgw();
            loginPage.Page = login.LoginFormUrl.AbsoluteUri;

            if (login.LoginFormPostVariables != null)
                foreach (var 
variable in login.LoginFormPostVariables)
                {
                    loginPage.LoadSettings.PostItems.Add(new PostItem { IsFile = false, Name = variable.Key, Value = variable.Value });
                }

            document.Objects.Add(loginPage);

            return document;
        }

        /// <summary>
        /// Builds the document from options, login data and the given page objects. Null options
        /// are replaced with a new PdfPrintOptions, so defaults apply. Global settings are set
        /// once, and each object then gets the same web, load, header, footer and login settings.
        /// Header and footer heights can raise the global top and bottom margins.
        /// </summary>
        private static lvmqgq CreateDocument(PdfPrintOptions options, HttpLoginCredentials login, List<lvmqgw> objects)
        {
            if (options == null)
                options = new PdfPrintOptions();

            var 
document = new lvmqgq
            {
                GlobalSettings =
                    {
                        ViewportSize = options.ViewPortWidth + lvmxri.dykfqh(42325) + options.ViewPortHeight,
                        ColorMode = options.GrayScale ? lvmxrj.dykfqh(1) : lvmxrj.dykfqh(0),
                        Copies = lvmxrj.dykfqh(1),
                        Collate = lvmxrj.dykfqh(0) != 0,
                        DPI = options.DPI,
                        ImageQuality = options.JpegQuality,
                        Orientation = options.PaperOrientation == PdfPrintOptions.PdfPaperOrientation.Landscape ? lvmxrj.dykfqh(0) : lvmxrj.dykfqh(1),
                        PageOffset = options.FirstPageNumber - lvmxrj.dykfqh(1),
                        Outline = lvmxrj.dykfqh(0) != 0,
                        UseCompression = lvmxrj.dykfqh(1) != 0,
                        ImageDPI = options.DPI,
                        DocumentTitle = options.Title,
                        PaperSize = options.PaperSize == PdfPrintOptions.PdfPaperSize.Custom
                            ? new PechkinPaperSize(options.nmxgkj + lvmxri.dykfqh(42327), options.nmxgkk + lvmxri.dykfqh(42327))
:
PdfRenderingEngine.PaperSizes[options.PaperSize],
                        Margins = {Top = options.MarginTop, Bottom = options.MarginBottom, Left = options.MarginLeft, Right = options.MarginRight, Unit = lvmxrj.dykfqh(1)},
                    }
            };

            // The caller's objects are appended, so the loop below configures all of them,
            // including any that were already in Objects.
            document.Objects.AddRange(objects);

            foreach (var 
item in document.Objects)
            {
                item.PagesCount = lvmxrj.dykfqh(1) != 0;
                item.UseExternalLinks = lvmxrj.dykfqh(1) != 0;
                item.ProduceForms = options.CreatePdfFormsFromHtml;
                item.UseLocalLinks = lvmxrj.dykfqh(1) != 0;

                try
                {
                    // A null InputEncoding throws on WebName; the swallow leaves the object's
                    // default encoding in place.
                    item.WebSettings.DefaultEncoding = options.InputEncoding.WebName;
                }
                catch
                {
                }

                item.WebSettings.LoadImages = lvmxrj.dykfqh(1) != 0;
                item.WebSettings.EnableJavascript = options.EnableJavaScript;
                item.LoadSettings.BlockLocalFileAccess = lvmxrj.dykfqh(0) != 0;
                // Zoom is scaled by dividing by lvmxrj.aybw(28) before it is passed to the
                // converter.
                item.LoadSettings.ZoomFactor = options.Zoom / lvmxrj.aybw(28);
                item.LoadSettings.StopSlowScript = lvmxrj.dykfqh(0) != 0;
                item.WebSettings.EnableIntelligentShrinking = options.FitToPaperWidth;
                item.LoadSettings.LoadErrorHandling = lvmxrj.dykfqh(7);
                item.WebSettings.enablePlugins = lvmxrj.dykfqh(0) != 0;
                // JSDelay is set only for a positive RenderDelay; zero or negative values leave
                // the object's own default.
                var 
hasRenderDelay = options.RenderDelay > 0;
                if (hasRenderDelay)
                    item.LoadSettings.JSDelay = options.RenderDelay;
                item.WebSettings.PrintMediaType = options.CssMediaType == PdfPrintOptions.PdfCssMediaType.Print;
                // This is the CSS URL that RenderHtml may already have made absolute.
                item.WebSettings.UserStyleSheet = options.CustomCssUrl;
                item.WebSettings.Background = options.PrintHtmlBackgrounds;

#region Footer

                if (options.Footer != null)
                {
                    // An HTML footer is given as a URL from mceueb(""), while a plain footer
                    // supplies its font and left, center and right texts, each passed through
                    // lvmqgh.fgrulf.
                    if (options.Footer is HtmlHeaderFooter)
                    {
                        var 
htmlFooter = (HtmlHeaderFooter)options.Footer;
                        item.FooterSettings.Spacing = htmlFooter.Spacing;
                        item.FooterSettings.Line = htmlFooter.DrawDividerLine;
                        item.FooterSettings.HtmUrl = htmlFooter.mceueb("");

                    } else if(options.Footer != null) {
                        var 
simpleFooter = 
options.Footer;
                        item.FooterSettings.Spacing = simpleFooter.Spacing;
                        item.FooterSettings.Line = simpleFooter.DrawDividerLine;
                        item.FooterSettings.FontName = simpleFooter.FontFamily;
                        item.FooterSettings.Right = lvmqgh.fgrulf(simpleFooter.RightText);
                        item.FooterSettings.FontSize = simpleFooter.FontSize;
                        item.FooterSettings.Left = lvmqgh.fgrulf(simpleFooter.LeftText);
                        item.FooterSettings.Center = lvmqgh.fgrulf(simpleFooter.CenterText);
                    }

                    // mceueb() gives the footer's height. The bottom margin is raised to it when
                    // smaller: a bottom margin of 10 with a footer height of 25 becomes 25, and
                    // with a height of 5 it stays 10. The value is the same on every loop pass, so
                    // repeating the check per object changes nothing.
                    var 
footerHeight = options.Footer.mceueb();
                    if (document.GlobalSettings.Margins.Bottom < footerHeight)
                        document.GlobalSettings.Margins.Bottom = footerHeight;
                }

#endregion

#region Header

                if (options.Header != null)
                {
                    // Header handling mirrors the footer: HTML headers give a URL, and plain
                    // headers give font and text fields.
                    if (options.Header is HtmlHeaderFooter)
                    {
                        var 
htmlHeader = (HtmlHeaderFooter)options.Header;
                        item.HeaderSettings.Spacing = htmlHeader.Spacing;
                        item.HeaderSettings.Line = htmlHeader.DrawDividerLine;
                        item.HeaderSettings.HtmUrl = htmlHeader.mceueb("");
                    } else if(options.Header != null) {
                        var 
simpleHeader = 
options.Header;
                        item.HeaderSettings.Spacing = simpleHeader.Spacing;
                        item.HeaderSettings.Line = simpleHeader.DrawDividerLine;
                        item.HeaderSettings.FontName = simpleHeader.FontFamily;
                        item.HeaderSettings.Center = lvmqgh.fgrulf(simpleHeader.CenterText);
                        item.HeaderSettings.FontSize = simpleHeader.FontSize;
                        item.HeaderSettings.Right = lvmqgh.fgrulf(simpleHeader.RightText);
                        item.HeaderSettings.Left = lvmqgh.fgrulf(simpleHeader.LeftText);
                    }

                    // The top margin is raised to the header height in the same way the bottom
                    // margin follows the footer.
                    var 
headerHeight = options.Header.mceueb();

                    if (document.GlobalSettings.Margins.Top < headerHeight)
                        document.GlobalSettings.Margins.Top = headerHeight;
                }

#endregion

                if (login != null)
                {
                    // Cookies and headers are written by key, so a later entry with an equal key
                    // replaces an earlier one on the same object.
                    if (login.CustomCookies != null)
                        foreach (var 
cookie in login.CustomCookies)
                        {
                            item.LoadSettings.Cookies[cookie.Key] = cookie.Value;
                        }

                    if (login.CustomHttpHeaders != null)
                        foreach (var 
httpHeader in login.CustomHttpHeaders)
                        {
                            item.LoadSettings.CustomHeaders[httpHeader.Key] = httpHeader.Value;
                        }

                    if (login.NetworkUsername != null)
                        item.LoadSettings.Username = login.NetworkUsername;
                    if (login.NetworkPassword != null)
                        item.LoadSettings.Password = login.NetworkPassword;

                    // A cookie jar is attached when cookies are enabled, when a login form is
                    // used, or when the custom-cookie count passes its check; the jar comes from
                    // login.nlmmhn and is a global setting, so every object shares it.
                    if (login.EnableCookies || login.LoginFormUrl != null || (login.CustomCookies != null && login.CustomCookies.Count > lvmxrj.dykfqh(0)))
                        document.GlobalSettings.CookieJar = login.nlmmhn;

                    // A blank or whitespace proxy string leaves the object's proxy setting
                    // untouched.
                    if (string.IsNullOrWhiteSpace(login.Proxy) == false)
                        item.LoadSettings.Proxy = login.Proxy;
                }
            }

            return document;
        }

        /// <summary>
        /// Pairs a converter with the location it was loaded from, as returned by LoadEngine and
        /// LoadBundledEngine.
        /// </summary>
        internal class LoadedEngine
        {
            public string Location;
            public lvmqgf Converter;
        }

        /// <summary>
        /// Process-wide holder of loaded libraries and converters. The single instance is created
        /// in the static constructor, which also hooks domain unload, so native libraries get
        /// unloaded when the domain goes away. The list fields are readonly references, but their
        /// contents are changed by the loading methods.
        /// </summary>
        internal class EngineRegistry
        {
            public static readonly PdfRenderingEngine.EngineRegistry Instance;

            public readonly List<lvmqgf> Converters = new List<lvmqgf>();
            public readonly List<lvmqfu> Libraries = new List<lvmqfu>();

            static EngineRegistry()
            {
                Instance = new PdfRenderingEngine.EngineRegistry();
                // Unloading is tied to the current AppDomain, so a domain unload triggers
                // UnloadAll even if the finalizer never runs.
                AppDomain.CurrentDomain.DomainUnload += OnDomainUnload;
            }

            private static void OnDomainUnload(object sender, EventArgs e)
            {
                Instance.UnloadAll();
            }

            /// <summary>
            /// Empties both lists and then calls Unload on each library that was registered. The
            /// copy is taken before clearing, so the libraries can still be unloaded after the
            /// lists are empty. The finally block runs the unloads even if clearing throws, and
            /// each Unload failure is swallowed so the remaining libraries are still unloaded.
            /// </summary>
            private void UnloadAll()
            {
                // Suppressing finalization keeps the finalizer from running UnloadAll a second
                // time after the domain-unload handler has done it.
                GC.SuppressFinalize(this);
                // Starts as an empty array so the loop in finally is a no-op if ToArray throws.
                lvmqfu[] libraries = new lvmqfu[0];
                try
                {
                    libraries = Libraries.ToArray();
                    Converters.Clear();
                    Libraries.Clear();
                }
                finally
                {
                    foreach (lvmqfu library in libraries)
                    {
                        try
                        {
                            library.Unload(lvmxrj.dykfqh(1) != 0);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }

            /// <summary>
            /// Resolves the path against the current directory and replaces the registered engine
            /// with one loaded from it; the LoadedEngine that LoadEngine returns is discarded.
            /// </summary>
            internal void LoadFrom(string path)
            {
                path = Path_2.GetFullPath(path);
                PdfRenderingEngine.LoadEngine(path);
            }

            /// <summary>
            /// Finalizer fallback that unloads the libraries if the domain-unload handler has not
            /// already suppressed it.
            /// </summary>
            ~EngineRegistry()
            {
                this.UnloadAll();
            }

            /// <summary>
            /// Returns the first registered library whose fyesjv equals the name under the
            /// comparison mode from lvmxrj.dykfqh(32), or null when none matches. It reads the
            /// shared Instance, not this object.
            /// </summary>
            public lvmqfu FindLibrary(string name)
            {
                lvmqfu library = Instance.Libraries.FirstOrDefault(candidate => string.Equals(candidate.fyesjv, name, (StringComparison)lvmxrj.dykfqh(32)));
                return library;
            }

            /// <summary>
            /// Single throws InvalidOperationException unless exactly one library is registered, so
            /// this works only after LoadEngine has reset the registry to one entry.
            /// </summary>
            public string GetLibraryPath()
            {
                return Instance.Libraries.Single().fyesjw;
            }
        }
    }
}
