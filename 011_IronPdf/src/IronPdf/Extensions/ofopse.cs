/*
 * Turns HTML strings or URLs into PDF bytes by building engine settings from print options and
 * handing them to a cached rendering engine. The HTML and URL entry points first fix up header and
 * footer base URLs, wrap the content in a one-item page list and call the list overload. That
 * overload locks on the interned installation folder path while it calls noyxuo. The loaded
 * library and engine live in lists on the shared dqwitc singleton: the loader overloads fill them
 * and the settings-conversion overload reads the single engine, so loading must come before
 * conversion. A static table supplies width and height for each named paper size.
 */
using IronPdf.Exceptions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using static QuaneNex.PdfUtil;

namespace IronPdf.Extensions
{
    internal partial class ofopse
    {
        internal partial class dqwitc
        {
            /// <summary>
            /// Gets the singleton instance of this class.
            /// </summary>
            public static readonly dqwitc fbcmpo;
            /// <summary>
            /// Engine list read by the settings-conversion overload through SingleOrDefault, so it
            /// must hold zero or one entry; two entries make that lookup throw, and the error is
            /// wrapped as a product exception.
            /// </summary>
            public readonly List<ofopsd> fbcmpp = new List<ofopsd>();
            /// <summary>
            /// Library list read by atwh through Single, so exactly one entry must be present when
            /// atwh runs. The location loader clears it before adding; the bundled loader appends
            /// without clearing.
            /// </summary>
            public readonly List<ofoprt> fbcmpq = new List<ofoprt>();

            /// <summary>
            /// The static constructor runs before the first use of any static member, so the
            /// singleton exists before any loader touches its lists. Hooking DomainUnload makes the
            /// instance cleanup run when the application domain unloads.
            /// </summary>
            static dqwitc()
            {
                fbcmpo = new dqwitc();
                AppDomain.CurrentDomain.DomainUnload += pwreiv;
            }

            /// <summary>
            /// Matches the EventHandler signature so it can be attached to DomainUnload, and
            /// forwards to the singleton's instance cleanup.
            /// </summary>
            static void pwreiv(object sender, EventArgs e)
            {
                fbcmpo.pwreiv();
            }

            /// <summary>
            /// The finalizer calls the same instance cleanup, so cleanup can run both on domain
            /// unload and when the object is collected.
            /// </summary>
            ~dqwitc()
            {
                pwreiv();
            }

            /// <summary>
            /// Reads through the static singleton rather than this instance, and throws
            /// InvalidOperationException when the library list is empty or holds more than one
            /// entry.
            /// </summary>
            public string atwh()
            {
                return fbcmpo.fbcmpq.Single().xlndvr;
            }
        }

        /// <summary>
        /// Result of the two loader overloads: berjss is the engine, and berjsr is the library's
        /// xlndvr for the location loader or the assembly's folder for the bundled loader.
        /// </summary>
        internal class dqwitb
        {
            public string berjsr;
            public ofopsd berjss;
        }

        [Serializable]
        private sealed partial class atdh
        {
            /// <summary>
            /// Caches the file filter used by the stale-file sweep; it is built from atix.jelymp on
            /// first use and reused after that.
            /// </summary>
            public static Func<string, bool> atiy;
            public static readonly atdh atix = new atdh();
        }

        internal static object wogvnn = new object();
        /// <summary>
        /// Maps each named paper size to a width and height pair for the engine. Several keys share
        /// the same dimensions. Custom is absent because the settings builder computes that size
        /// from the options. The builder uses the indexer, so any other size missing from this
        /// table throws KeyNotFoundException.
        /// </summary>
        static private readonly Dictionary<PdfPrintOptions.PdfPaperSize, PechkinPaperSize> wogvno = new Dictionary<PdfPrintOptions.PdfPaperSize, PechkinPaperSize>
            {
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(0), new PechkinPaperSize(ofoxdf.ryfcoj(12011), ofoxdf.ryfcoj(12005))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(1), new PechkinPaperSize(ofoxdf.ryfcoj(12011), ofoxdf.ryfcoj(12000))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(7), new PechkinPaperSize(ofoxdf.ryfcoj(12027), ofoxdf.ryfcoj(12021))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(18), new PechkinPaperSize(ofoxdf.ryfcoj(11983), ofoxdf.ryfcoj(11978))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(8), new PechkinPaperSize(ofoxdf.ryfcoj(11978), ofoxdf.ryfcoj(11973))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(32), new PechkinPaperSize(ofoxdf.ryfcoj(11973), ofoxdf.ryfcoj(11968))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(30), new PechkinPaperSize(ofoxdf.ryfcoj(12011), ofoxdf.ryfcoj(12005))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(31), new PechkinPaperSize(ofoxdf.ryfcoj(12005), ofoxdf.ryfcoj(11983))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(2), new PechkinPaperSize(ofoxdf.ryfcoj(11983), ofoxdf.ryfcoj(12005))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(29), new PechkinPaperSize(ofoxdf.ryfcoj(11995), ofoxdf.ryfcoj(12011))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(13), new PechkinPaperSize(ofoxdf.ryfcoj(11989), ofoxdf.ryfcoj(11822))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(77), new PechkinPaperSize(ofoxdf.ryfcoj(12021), ofoxdf.ryfcoj(11815))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(78), new PechkinPaperSize(ofoxdf.ryfcoj(12027), ofoxdf.ryfcoj(12021))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(79), new PechkinPaperSize(ofoxdf.ryfcoj(11809), ofoxdf.ryfcoj(12027))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(80), new PechkinPaperSize(ofoxdf.ryfcoj(11835), ofoxdf.ryfcoj(11829))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(46), new PechkinPaperSize(ofoxdf.ryfcoj(11791), ofoxdf.ryfcoj(11835))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(35), new PechkinPaperSize(ofoxdf.ryfcoj(12011), ofoxdf.ryfcoj(11785))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(81), new PechkinPaperSize(ofoxdf.ryfcoj(11780), ofoxdf.ryfcoj(11806))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(71), new PechkinPaperSize(ofoxdf.ryfcoj(11800), ofoxdf.ryfcoj(12000))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(82), new PechkinPaperSize(ofoxdf.ryfcoj(12005), ofoxdf.ryfcoj(11983))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(41), new PechkinPaperSize(ofoxdf.ryfcoj(12011), ofoxdf.ryfcoj(12005))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(83), new PechkinPaperSize(ofoxdf.ryfcoj(11795), ofoxdf.ryfcoj(11883))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(84), new PechkinPaperSize(ofoxdf.ryfcoj(11875), ofoxdf.ryfcoj(11899))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(72), new PechkinPaperSize(ofoxdf.ryfcoj(11893), ofoxdf.ryfcoj(11855))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(85), new PechkinPaperSize(ofoxdf.ryfcoj(11846), ofoxdf.ryfcoj(12005))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(86), new PechkinPaperSize(ofoxdf.ryfcoj(11871), ofoxdf.ryfcoj(11867))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(87), new PechkinPaperSize(ofoxdf.ryfcoj(11860), ofoxdf.ryfcoj(10670))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(88), new PechkinPaperSize(ofoxdf.ryfcoj(10664), ofoxdf.ryfcoj(10658))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(89), new PechkinPaperSize(ofoxdf.ryfcoj(10684), ofoxdf.ryfcoj(10678))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(90), new PechkinPaperSize(ofoxdf.ryfcoj(10658), ofoxdf.ryfcoj(10684))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(91), new PechkinPaperSize(ofoxdf.ryfcoj(10672), ofoxdf.ryfcoj(10664))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(92), new PechkinPaperSize(ofoxdf.ryfcoj(10672), ofoxdf.ryfcoj(10658))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(36), new PechkinPaperSize(ofoxdf.ryfcoj(11835), ofoxdf.ryfcoj(11829))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(76), new PechkinPaperSize(ofoxdf.ryfcoj(11791), ofoxdf.ryfcoj(11835))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(45), new PechkinPaperSize(ofoxdf.ryfcoj(11791), ofoxdf.ryfcoj(10634))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(93), new PechkinPaperSize(ofoxdf.ryfcoj(11860), ofoxdf.ryfcoj(10628))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(94), new PechkinPaperSize(ofoxdf.ryfcoj(11795), ofoxdf.ryfcoj(10654))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(95), new PechkinPaperSize(ofoxdf.ryfcoj(10648), ofoxdf.ryfcoj(10640))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(96), new PechkinPaperSize(ofoxdf.ryfcoj(10730), ofoxdf.ryfcoj(12005))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(44), new PechkinPaperSize(ofoxdf.ryfcoj(12011), ofoxdf.ryfcoj(10721))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(97), new PechkinPaperSize(ofoxdf.ryfcoj(12011), ofoxdf.ryfcoj(11785))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(98), new PechkinPaperSize(ofoxdf.ryfcoj(11835), ofoxdf.ryfcoj(11829))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(12), new PechkinPaperSize(ofoxdf.ryfcoj(10748), ofoxdf.ryfcoj(11809))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(99), new PechkinPaperSize(ofoxdf.ryfcoj(10742), ofoxdf.ryfcoj(12005))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(43), new PechkinPaperSize(ofoxdf.ryfcoj(11800), ofoxdf.ryfcoj(12005))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(49), new PechkinPaperSize(ofoxdf.ryfcoj(10738), ofoxdf.ryfcoj(12005))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(37), new PechkinPaperSize(ofoxdf.ryfcoj(10670), ofoxdf.ryfcoj(10670))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(100), new PechkinPaperSize(ofoxdf.ryfcoj(10701), ofoxdf.ryfcoj(10721))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(101), new PechkinPaperSize(ofoxdf.ryfcoj(10701), ofoxdf.ryfcoj(10738))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(102), new PechkinPaperSize(ofoxdf.ryfcoj(10693), ofoxdf.ryfcoj(10717))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(103), new PechkinPaperSize(ofoxdf.ryfcoj(10712), ofoxdf.ryfcoj(10706))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(104), new PechkinPaperSize(ofoxdf.ryfcoj(10540), ofoxdf.ryfcoj(12005))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(105), new PechkinPaperSize(ofoxdf.ryfcoj(12027), ofoxdf.ryfcoj(12021))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(106), new PechkinPaperSize(ofoxdf.ryfcoj(10701), ofoxdf.ryfcoj(10721))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(107), new PechkinPaperSize(ofoxdf.ryfcoj(10532), ofoxdf.ryfcoj(10558))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(108), new PechkinPaperSize(ofoxdf.ryfcoj(10552), ofoxdf.ryfcoj(10546))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(109), new PechkinPaperSize(ofoxdf.ryfcoj(12011), ofoxdf.ryfcoj(10508))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(110), new PechkinPaperSize(ofoxdf.ryfcoj(12027), ofoxdf.ryfcoj(10500))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(65), new PechkinPaperSize(ofoxdf.ryfcoj(11809), ofoxdf.ryfcoj(12027))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(66), new PechkinPaperSize(ofoxdf.ryfcoj(10526), ofoxdf.ryfcoj(10520))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(50), new PechkinPaperSize(ofoxdf.ryfcoj(10706), ofoxdf.ryfcoj(10514))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(111), new PechkinPaperSize(ofoxdf.ryfcoj(10604), ofoxdf.ryfcoj(10598))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(112), new PechkinPaperSize(ofoxdf.ryfcoj(10592), ofoxdf.ryfcoj(10618))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(113), new PechkinPaperSize(ofoxdf.ryfcoj(11815), ofoxdf.ryfcoj(10612))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(61), new PechkinPaperSize(ofoxdf.ryfcoj(12021), ofoxdf.ryfcoj(11815))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(114), new PechkinPaperSize(ofoxdf.ryfcoj(10706), ofoxdf.ryfcoj(10514))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(115), new PechkinPaperSize(ofoxdf.ryfcoj(10574), ofoxdf.ryfcoj(11809))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(116), new PechkinPaperSize(ofoxdf.ryfcoj(10568), ofoxdf.ryfcoj(11809))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(117), new PechkinPaperSize(ofoxdf.ryfcoj(12005), ofoxdf.ryfcoj(12011))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(118), new PechkinPaperSize(ofoxdf.ryfcoj(11815), ofoxdf.ryfcoj(12021))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(119), new PechkinPaperSize(ofoxdf.ryfcoj(12021), ofoxdf.ryfcoj(12027))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(120), new PechkinPaperSize(ofoxdf.ryfcoj(12027), ofoxdf.ryfcoj(11809))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(121), new PechkinPaperSize(ofoxdf.ryfcoj(10562), ofoxdf.ryfcoj(10520))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(122), new PechkinPaperSize(ofoxdf.ryfcoj(10520), ofoxdf.ryfcoj(10526))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(123), new PechkinPaperSize(ofoxdf.ryfcoj(11809), ofoxdf.ryfcoj(10748))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(124), new PechkinPaperSize(ofoxdf.ryfcoj(11809), ofoxdf.ryfcoj(10574))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(125), new PechkinPaperSize(ofoxdf.ryfcoj(11809), ofoxdf.ryfcoj(10568))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(126), new PechkinPaperSize(ofoxdf.ryfcoj(10588), ofoxdf.ryfcoj(10526))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(127), new PechkinPaperSize(ofoxdf.ryfcoj(10526), ofoxdf.ryfcoj(10588))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(128), new PechkinPaperSize(ofoxdf.ryfcoj(10721), ofoxdf.ryfcoj(12005))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(129), new PechkinPaperSize(ofoxdf.ryfcoj(10582), ofoxdf.ryfcoj(11780))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(130), new PechkinPaperSize(ofoxdf.ryfcoj(10576), ofoxdf.ryfcoj(10411))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(131), new PechkinPaperSize(ofoxdf.ryfcoj(10576), ofoxdf.ryfcoj(10411))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(132), new PechkinPaperSize(ofoxdf.ryfcoj(10405), ofoxdf.ryfcoj(10431))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(133), new PechkinPaperSize(ofoxdf.ryfcoj(10405), ofoxdf.ryfcoj(11791))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(134), new PechkinPaperSize(ofoxdf.ryfcoj(10634), ofoxdf.ryfcoj(11791))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(135), new PechkinPaperSize(ofoxdf.ryfcoj(11860), ofoxdf.ryfcoj(10425))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(136), new PechkinPaperSize(ofoxdf.ryfcoj(11860), ofoxdf.ryfcoj(10670))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(137), new PechkinPaperSize(ofoxdf.ryfcoj(10419), ofoxdf.ryfcoj(10628))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(138), new PechkinPaperSize(ofoxdf.ryfcoj(10381), ofoxdf.ryfcoj(10628))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(56), new PechkinPaperSize(ofoxdf.ryfcoj(10419), ofoxdf.ryfcoj(10375))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(139), new PechkinPaperSize(ofoxdf.ryfcoj(10658), ofoxdf.ryfcoj(10684))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(140), new PechkinPaperSize(ofoxdf.ryfcoj(10684), ofoxdf.ryfcoj(10678))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(141), new PechkinPaperSize(ofoxdf.ryfcoj(10582), ofoxdf.ryfcoj(11780))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(142), new PechkinPaperSize(ofoxdf.ryfcoj(10576), ofoxdf.ryfcoj(10411))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(73), new PechkinPaperSize(ofoxdf.ryfcoj(10576), ofoxdf.ryfcoj(10411))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(143), new PechkinPaperSize(ofoxdf.ryfcoj(10431), ofoxdf.ryfcoj(10405))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(144), new PechkinPaperSize(ofoxdf.ryfcoj(11791), ofoxdf.ryfcoj(10405))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(145), new PechkinPaperSize(ofoxdf.ryfcoj(11791), ofoxdf.ryfcoj(10634))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(146), new PechkinPaperSize(ofoxdf.ryfcoj(10425), ofoxdf.ryfcoj(11860))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(42), new PechkinPaperSize(ofoxdf.ryfcoj(10670), ofoxdf.ryfcoj(11860))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(147), new PechkinPaperSize(ofoxdf.ryfcoj(10628), ofoxdf.ryfcoj(10419))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(148), new PechkinPaperSize(ofoxdf.ryfcoj(10628), ofoxdf.ryfcoj(10381))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(149), new PechkinPaperSize(ofoxdf.ryfcoj(10375), ofoxdf.ryfcoj(10419))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(150), new PechkinPaperSize(ofoxdf.ryfcoj(10684), ofoxdf.ryfcoj(10658))},
                {(PdfPrintOptions.PdfPaperSize)ofoxdg.ryfcoj(151), new PechkinPaperSize(ofoxdf.ryfcoj(10678), ofoxdf.ryfcoj(10684))},
            };

        /// <summary>
        /// Renders an HTML string as a PDF document.
        /// </summary>
        internal static byte[]? noyxun(string? html, PdfPrintOptions? options = null, HttpLoginCredentials? credentials = null, Uri? baseUri = null, string context = "")
        {
            // A null options argument becomes a default instance. A supplied instance is changed
            // in place below: CustomCssUrl may be rewritten, and its header and footer objects get
            // context, CSS and base URL values.
            if (options == null)
            {
                options = new PdfPrintOptions { }; //Using defaults
            }
            // The HTML travels as the content of a single page; the URL overload fills Page
            // instead.
            List<ofopsu> pages = new List<ofopsu> { new ofopsu { HtmlContent = html } };

            // Only a set custom stylesheet needs resolving; otherwise the options pass through
            // unchanged.
            if (options.CustomCssUrl != null)
            {
                Uri? cssUri = null;
                try
                {
                    // An absolute URL parses directly and is left exactly as the caller gave it.
                    try
                    {
                        // If this throws, as it does for a relative value such as "css/site.css",
                        // the value is combined with baseUri in the catch.
                        cssUri = new Uri(options.CustomCssUrl);
                    }
                    catch
                    {
                        //Most likely an undefined or relative url. Use base Uri if possible.
                        cssUri = new Uri(baseUri, options.CustomCssUrl);
                        options.CustomCssUrl = cssUri.AbsoluteUri;
                    }
                }
                catch
                {
                    // Any failure of the combine, including a null baseUri, ends here and replaces
                    // the original exception with a general one carrying a fixed message.
                    throw new Exception(ofoxdf.ryfcoj(11318));
                }
            }

            // Header and footer base URLs and CSS are normalized before the pages are rendered.
            // This runs after the stylesheet has been resolved, so headers and footers copy the
            // absolute value.
            noyxun(options, baseUri, context);

            // The result can be null, as the return type of the list overload allows.
            byte[]? result = noyxun(pages, options, credentials);

            return result;
        }

        /// <summary>
        /// Renders a given Uri URL as a PDF document.
        /// </summary>
        internal static byte[]? noyxun(Uri url, PdfPrintOptions? options = null, HttpLoginCredentials? credentials = null)
        {
            // The target URL doubles as the base for relative header and footer URLs. When options
            // is null the helper returns at once, and null is passed on to rendering unchanged.
            noyxun(options, url, "");

            // The absolute form of the URL goes into Page, so the page is loaded from that address
            // rather than from inline HTML.
            var pages = new List<ofopsu> { new ofopsu { Page = url.AbsoluteUri } };

            byte[]? result = noyxun(pages, options, credentials);

            return result;
        }

        /// <summary>
        /// Replaces the cached rendering engine with one loaded from the given location.
        /// </summary>
        private static dqwitb noyxun(string location)
        {
            // Both lists are emptied first, so that after a reload the Single and SingleOrDefault
            // readers see exactly the new pair.
            dqwitc.fbcmpo.fbcmpq.Clear();
            dqwitc.fbcmpo.fbcmpp.Clear();

            // The library is built first because the engine constructor needs it.
            var library = new ofoprt(location);
            dqwitc.fbcmpo.fbcmpq.Add(library);

            var engine = new ofopsd(library);
            dqwitc.fbcmpo.fbcmpp.Add(engine);

            // The returned pair carries the engine plus the library's xlndvr value for the caller.
            var result = new dqwitb { berjss = engine, berjsr = library.xlndvr };

            return result;
        }

        /// <summary>
        /// Loads the bundled rendering engine and records the folder of the installation.
        /// </summary>
        private static dqwitb noyxun()
        {
            ofoprt library;

            // Loads the library from a fixed name and appends it without clearing, so a second
            // call leaves two entries and atwh would then throw.
            library = new ofoprt(ofoxdf.ryfcoj(11585));
            dqwitc.fbcmpo.fbcmpq.Add(library);

            // The folder comes from the directory of the assembly location returned by
            // Installation.kusxeu().
            var folder = System.IO.Path.GetDirectoryName(Installation.kusxeu().Location);

            // This engine is returned to the caller but not added to fbcmpp, so the conversion
            // overload will not find it unless it is stored there.
            return new dqwitb { berjsr = folder, berjss = new ofopsd(library) };
        }

        /// <summary>
        /// Converts prepared settings with the loaded rendering engine.
        /// </summary>
        internal static byte[] noyxun(ofopso settings)
        {
            try
            {
                // SingleOrDefault gives null for an empty list, which is turned into a product
                // exception just below.
                ofopsd engine = dqwitc.fbcmpo.fbcmpp.SingleOrDefault();

                if (engine == null)
                {
                    // Raised when no engine has been loaded yet. The catch below lets it through
                    // unchanged.
                    throw new IronPdfProductException(ofoxdf.ryfcoj(11612));
                }

                byte[] result = engine.Convert(settings);

                return result;
            }
            catch (IronPdfProductException)
            {
                // Product exceptions are rethrown as they are, so they are not wrapped a second
                // time by the general catch.
                throw;
            }
            catch (Exception ex)
            {
                // Every other failure, including a duplicate-engine lookup or an engine error,
                // becomes a product exception built from a fixed message and a value that
                // ofoprw.gwhkif derives from the original exception.
                throw new IronPdfProductException(ofoxdf.ryfcoj(11419), ofoprw.gwhkif(ex));
            }
        }

        /// <summary>
        /// Deletes matching files in a folder that have not been accessed recently.
        /// </summary>
        private static void noyxun(string folder, string searchPattern)
        {
            try
            {
                // Interning gives every caller that passes an equal folder string the same lock
                // object. The list renderer interns the installation folder the same way, so a
                // sweep of that same path string and a render wait for each other.
                var folderLock = string.Intern(folder);

                lock (folderLock)
                {
                    // Only top-level files that match the pattern and pass the cached jelymp
                    // filter are considered.
                    var candidates = Directory.GetFiles(folder, searchPattern, SearchOption.TopDirectoryOnly)
                                             .Where(atdh.atiy ?? (atdh.atiy = atdh.atix.jelymp));

                    foreach (var file in candidates)
                    {
                        var lastAccess = File.GetLastAccessTime(file);

                        // A file is stale when its last access time plus a fixed number of minutes
                        // from ofoxdg.ayct(25) is earlier than the current local time. A file read
                        // more recently than that is kept.
                        var isStale = lastAccess.AddMinutes(ofoxdg.ayct(25)) < DateTime.Now;

                        if (isStale)
                        {
                            File.Delete(file);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any exception, such as a missing folder or a file in use, ends the sweep
                // quietly, and files after the failing one are left for a later call.
                return;
            }
        }

        /// <summary>
        /// Normalizes the base URLs of HTML headers and footers before rendering.
        /// </summary>
        private static void noyxun(PdfPrintOptions? options, Uri? baseUri, string context)
        {
            // Without a base URI nothing is normalized, even a relative header or footer BaseUrl.
            if (baseUri == null)
            {
                return;
            }

            if (options == null)
            {
                return;
            }

            if (options.Header != null)
            {
                // Only HTML headers get context, CSS and base URL handling; text headers need no
                // URL.
                if (options.Header is HtmlHeaderFooter)
                {
                    var header = (HtmlHeaderFooter)options.Header;
                    header.wxqsig = context;
                    try
                    {
                        // An exception from this assignment is ignored, so the CSS value is
                        // optional for the header.
                        header.wxqsih = options.CustomCssUrl;
                    }
                    catch { }

                    // A blank BaseUrl inherits the document's base URI.
                    if (string.IsNullOrWhiteSpace(header.BaseUrl))
                    {
                        header.BaseUrl = baseUri.AbsoluteUri;
                    }
                    else if (Uri.IsWellFormedUriString(header.BaseUrl, UriKind.Absolute) == false)
                    {
                        header.BaseUrl = new Uri(Path.GetFullPath(header.BaseUrl)).AbsoluteUri;
                    }

                    // This applies only to absolute URLs that start with one fixed prefix and do
                    // not already end with the fixed suffix, so running it twice adds the suffix
                    // only once.
                    if (Uri.IsWellFormedUriString(header.BaseUrl, UriKind.Absolute) && header.BaseUrl.StartsWith(ofoxdf.ryfcoj(11296)) && header.BaseUrl.EndsWith(ofoxdf.ryfcoj(11320)) == false)
                    {
                        #region Normalize file paths
                        var localPath = new Uri(header.BaseUrl).LocalPath;

                        // The suffix is appended only when the local path is an existing
                        // directory; a file path or a missing path is left as it is.
                        var exists = Directory.Exists(localPath);
                        var isFolder = exists;

                        if (isFolder)
                        {
                            header.BaseUrl += ofoxdf.ryfcoj(11320);
                        }
                        #endregion
                    }

                }
            }

            // Same steps as the header block above, applied to the footer; a change to one block
            // should be made in both.
            if (options.Footer != null)
            {
                if (options.Footer is HtmlHeaderFooter)
                {
                    var footer = (HtmlHeaderFooter)options.Footer;
                    footer.wxqsig = context;

                    try
                    {
                        footer.wxqsih = options.CustomCssUrl;
                    }
                    catch { }

                    // A blank footer BaseUrl inherits the document's base URI, like the header.
                    if (string.IsNullOrWhiteSpace(footer.BaseUrl))
                    {
                        footer.BaseUrl = baseUri.AbsoluteUri;
                    }
                    else if (Uri.IsWellFormedUriString(footer.BaseUrl, UriKind.Absolute) == false)
                    {
                        // A relative footer path is resolved against the current directory, as for
                        // the header.
                        footer.BaseUrl = new Uri(Path.GetFullPath(footer.BaseUrl)).AbsoluteUri;
                    }

                    if (Uri.IsWellFormedUriString(footer.BaseUrl, UriKind.Absolute) && footer.BaseUrl.StartsWith(ofoxdf.ryfcoj(11296)) && footer.BaseUrl.EndsWith(ofoxdf.ryfcoj(11320)) == false)
                    {
                        #region Normalize file paths
                        var localPath = new Uri(footer.BaseUrl).LocalPath;

                        var exists = Directory.Exists(localPath);
                        var isFolder = exists;

                        // The footer suffix is appended only for an existing directory, as for the
                        // header.
                        if (isFolder)
                        {
                            footer.BaseUrl += ofoxdf.ryfcoj(11320);
                        }
                        #endregion
                    }
                }
            }
        }

        /// <summary>
        /// Renders a list of pages to PDF bytes while holding the lock of the installation folder.
        /// Unexpected failures are retried once without the lock.
        /// </summary>
        internal static byte[]? noyxun(List<ofopsu> pages, PdfPrintOptions? options, HttpLoginCredentials? credentials)
        {
            byte[]? result;
            try
            {
                try
                {
                    // A null folder becomes a product exception, which passes through both catch
                    // levels and so is never retried.
                    var folder = Installation.atvn();

                    if (folder == null)
                    {
                        throw new IronPdfProductException(ofoxdf.ryfcoj(11366));
                    }
                    // Renders for the same installation folder are serialized on this interned
                    // string, which is also the lock used by a stale-file sweep of the same path
                    // string.
                    var folderLock = string.Intern(folder);

                    bool lockTaken = false;
                    try
                    {
                        // The ref flag records whether the monitor was really acquired, so the
                        // finally block releases it only when it is held.
                        Monitor.Enter(folderLock, ref lockTaken);
                        result = noyxuo(pages, options, credentials);
                    }
                    finally
                    {
                        if (lockTaken)
                            Monitor.Exit(folderLock);
                    }
                }
                catch (System.UnauthorizedAccessException)
                {
                    // UnauthorizedAccessException leaves the inner block unwrapped but is still
                    // caught by the outer bare catch, so it too leads to the second call below.
                    throw;
                }
                catch (IronPdfProductException)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    // Other failures are wrapped with a fixed message prefix plus the original
                    // message. The outer catch then handles them, so only product exceptions reach
                    // the caller from the first attempt.
                    throw new Exception(ofoxdf.ryfcoj(11350) + ex.Message, ex);
                }
            }
            catch (IronPdfProductException)
            {
                throw;
            }
            catch
            {
                // Any exception from this second call propagates to the caller as is.
                result = noyxuo(pages, options, credentials);
            }

            return result;
        }

        /// <summary>
        /// Downloads a URL to a temp file.
        /// </summary>
        internal static System.Uri noyxun(Uri address)
        {
            // GetTempFileName creates an empty file with a unique name, which DownloadFile then
            // overwrites with the response body.
            var tempFile = System.IO.Path.GetTempFileName();
            using (var client = new WebClient())
            {
                client.DownloadFile(address, tempFile);
            }

            // The returned file URI points at the temp file, and the caller is left to delete it.
            return new Uri(tempFile);
        }

        /// <summary>
        /// Maps print options and credentials onto engine settings for the given pages.
        /// </summary>
        private static ofopso noyxun(PdfPrintOptions? options, HttpLoginCredentials? credentials, List<ofopsu> pages)
        {
            if (options == null)
            {
                // Null options fall back to defaults, so every field read below has a value.
                options = new PdfPrintOptions();
            }
            var settings = new ofopso();
            // The viewport is sent as one string: width, a fixed separator, then height.
            settings.GlobalSettings.ViewportSize = (options.ViewPortWidth + ofoxdf.ryfcoj(11920) + options.ViewPortHeight);
            // GrayScale maps to 1 and color to 0.
            settings.GlobalSettings.ColorMode = (options.GrayScale ? 1 : 0);
            settings.GlobalSettings.Copies = 1;
            settings.GlobalSettings.Collate = false;
            settings.GlobalSettings.DPI = options.DPI;
            settings.GlobalSettings.ImageQuality = options.JpegQuality;
            // Landscape maps to 0; every other orientation maps to 1.
            settings.GlobalSettings.Orientation = options.PaperOrientation == PdfPrintOptions.PdfPaperOrientation.Landscape ? 0 : 1;

            // The engine takes an offset rather than a first number: FirstPageNumber 1 gives 0,
            // and 3 gives 2.
            settings.GlobalSettings.PageOffset = options.FirstPageNumber - 1;
            settings.GlobalSettings.Outline = false;
            settings.GlobalSettings.UseCompression = true;
            // Image resolution reuses the page DPI instead of a separate setting.
            settings.GlobalSettings.ImageDPI = options.DPI;
            settings.GlobalSettings.DocumentTitle = options.Title;
            // Custom size builds width and height strings from vjyicm and vjyicn plus a fixed unit
            // suffix; every other size is looked up in the paper table, and a size missing from
            // the table throws KeyNotFoundException.
            settings.GlobalSettings.PaperSize = options.PaperSize == PdfPrintOptions.PdfPaperSize.Custom ? new PechkinPaperSize(options.vjyicm.ToString() + ofoxdf.ryfcoj(12014), options.vjyicn.ToString() + ofoxdf.ryfcoj(12014)) : wogvno[options.PaperSize];
            settings.GlobalSettings.Margins.Top = options.MarginTop;
            settings.GlobalSettings.Margins.Bottom = options.MarginBottom;
            settings.GlobalSettings.Margins.Left = options.MarginLeft;
            settings.GlobalSettings.Margins.Right = options.MarginRight;
            settings.GlobalSettings.Margins.Unit = 1;

            // The caller's page objects are added as they are, so the loop below sets properties
            // on those same objects.
            settings.Objects.AddRange(pages);

            // JSDelay is set only for a positive delay; zero or a negative value leaves the engine
            // default.
            bool hasDelay = options.RenderDelay > 0;
            foreach (var page in settings.Objects)
            {
                page.PagesCount = true;
                page.UseExternalLinks = true;
                page.ProduceForms = options.CreatePdfFormsFromHtml;
                page.UseLocalLinks = true;
                try
                {
                    // If reading the encoding name throws, for instance when InputEncoding is
                    // null, the engine default encoding is kept.
                    page.WebSettings.DefaultEncoding = options.InputEncoding.WebName;
                }
                catch { }
                page.WebSettings.LoadImages = true;
                if (hasDelay)
                {
                    page.LoadSettings.JSDelay = options.RenderDelay;
                }

                if (options.Footer != null)
                {
                    // An HTML footer passes a URL from uwkemz(string.Empty); a text footer instead
                    // sends its three text slots through ofopsf.omwsni and sets the font.
                    if (options.Footer is HtmlHeaderFooter)
                    {
                        var htmlFooter = (HtmlHeaderFooter)options.Footer;
                        page.FooterSettings.Spacing = htmlFooter.Spacing;
                        page.FooterSettings.Line = htmlFooter.DrawDividerLine;
                        page.FooterSettings.HtmUrl = (htmlFooter.uwkemz(string.Empty));
                    }
                    else if (options.Footer != null)
                    {
                        var simpleFooter = options.Footer;
                        page.FooterSettings.FontSize = simpleFooter.FontSize;
                        page.FooterSettings.Line = simpleFooter.DrawDividerLine;
                        page.FooterSettings.Right = ofopsf.omwsni(simpleFooter.RightText);
                        page.FooterSettings.Left = ofopsf.omwsni(simpleFooter.LeftText);
                        page.FooterSettings.FontName = simpleFooter.FontFamily;
                        page.FooterSettings.Center = ofopsf.omwsni(simpleFooter.CenterText);
                        page.FooterSettings.Spacing = simpleFooter.Spacing;
                    }


                    // The bottom margin is raised to at least the footer height: with MarginBottom
                    // 10 and a footer height of 25 it becomes 25, and with 30 it stays 30. Margins
                    // are global, so repeating this for each page gives the same result.
                    var footerHeight = options.Footer.uwkemz();
                    if (settings.GlobalSettings.Margins.Bottom < footerHeight)
                    {
                        settings.GlobalSettings.Margins.Bottom = footerHeight;
                    }
                }

                if (options.Header != null)
                {
                    // Header handling mirrors the footer: an HTML URL or text slots, then the top
                    // margin is raised to the header height.
                    if (options.Header is HtmlHeaderFooter)
                    {

                        var htmlHeader = (HtmlHeaderFooter)options.Header;
                        page.HeaderSettings.Spacing = htmlHeader.Spacing;
                        page.HeaderSettings.Line = htmlHeader.DrawDividerLine;
                        page.HeaderSettings.HtmUrl = (htmlHeader.uwkemz(string.Empty));
                    }
                    else if (options.Header != null)
                    {
                        var simpleHeader = options.Header;
                        page.HeaderSettings.Line = simpleHeader.DrawDividerLine;
                        page.HeaderSettings.Right = ofopsf.omwsni(simpleHeader.RightText);
                        page.HeaderSettings.FontName = simpleHeader.FontFamily;
                        page.HeaderSettings.Left = ofopsf.omwsni(simpleHeader.LeftText);
                        page.HeaderSettings.FontSize = simpleHeader.FontSize;
                        page.HeaderSettings.Center = ofopsf.omwsni(simpleHeader.CenterText);
                        page.HeaderSettings.Spacing = simpleHeader.Spacing;
                    }

                    // With MarginTop 10 and a header height of 25, the top margin becomes 25.
                    var headerHeight = options.Header.uwkemz();
                    if (settings.GlobalSettings.Margins.Top < headerHeight)
                    {
                        settings.GlobalSettings.Margins.Top = headerHeight;
                    }
                }
                // Credentials are copied onto every page, so each page loads with the same
                // cookies, headers, login and proxy.
                if (credentials != null)
                {
                    if (credentials.CustomCookies != null)
                    {
                        foreach (var cookie in credentials.CustomCookies)
                        {
                            // The indexer overwrites rather than adds, so an existing entry with
                            // the same key takes the later value.
                            page.LoadSettings.Cookies[cookie.Key] = cookie.Value;
                        }
                    }
                    if (credentials.CustomHttpHeaders != null)
                    {
                        foreach (var header in credentials.CustomHttpHeaders)
                        {
                            page.LoadSettings.CustomHeaders[header.Key] = header.Value;
                        }
                    }

                    // Username and password are set only when present, so a null value never
                    // clears an earlier setting.
                    if (credentials.NetworkUsername != null)
                    {
                        page.LoadSettings.Username = credentials.NetworkUsername;
                    }

                    if (credentials.NetworkPassword != null)
                    {
                        page.LoadSettings.Password = credentials.NetworkPassword;
                    }

                    // The cookie jar is set when cookies are enabled, a login form URL is given,
                    // or at least one custom cookie exists; a null cookie collection counts as
                    // none.
                    if (credentials.EnableCookies || credentials.LoginFormUrl != null || (credentials.CustomCookies?.Count > 0))
                    {
                        settings.GlobalSettings.CookieJar = (credentials.jvknal);
                    }


                    // A blank or whitespace proxy is ignored.
                    if ((string.IsNullOrWhiteSpace(credentials.Proxy) == false))
                    {
                        page.LoadSettings.Proxy = credentials.Proxy;
                    }
                }

                // ZoomFactor is the Zoom option divided by a fixed scale taken from
                // ofoxdg.ayct(27).
                page.LoadSettings.ZoomFactor = options.Zoom / ofoxdg.ayct(27);
                page.WebSettings.EnableIntelligentShrinking = options.FitToPaperWidth;
                page.WebSettings.enablePlugins = false;
                // Print-media CSS is used only when the media type is Print; every other value
                // renders with screen rules.
                page.WebSettings.PrintMediaType = (options.CssMediaType == PdfPrintOptions.PdfCssMediaType.Print);
                page.LoadSettings.StopSlowScript = false;
                page.LoadSettings.LoadErrorHandling = ofoxdg.ryfcoj(7);
                page.LoadSettings.BlockLocalFileAccess = false;
                page.WebSettings.EnableJavascript = options.EnableJavaScript;
                page.WebSettings.Background = options.PrintHtmlBackgrounds;
                // This stylesheet value may already have been made absolute by the HTML overload
                // before the settings were built.
                page.WebSettings.UserStyleSheet = options.CustomCssUrl;
            }
            return settings;
        }
    }
}
