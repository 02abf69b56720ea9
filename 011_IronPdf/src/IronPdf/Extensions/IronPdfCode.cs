/*
 * Builds diagnostic reports as trees of tomiwk nodes. tomiun runs a set of sub-collectors chosen
 * by option flags, each into a shared local tree. tomiuo assembles the full report around one
 * exception: a header, then a body holding extra info, general diagnostics, the exception details
 * and other collected data. The body can optionally be rewritten by a transform. tomiuo.xupaal
 * must run before its contents are read, because the text is rendered from the tree that xupaal
 * builds. tomiup is a plain settings holder whose constructor fills in default flags and empty
 * lists.
 */
using System;
// ReSharper disable InconsistentNaming

namespace IronPdf.Extensions
{
    /// <summary>
    /// Collector for general diagnostics; yupkxj does nothing when no options were given.
    /// </summary>
    internal sealed class tomiun : tomiud
    {
        private tomiuq options;

        private tomith service;

        /// <summary>
        /// Initializes a new instance of the <see cref="tomiun" /> class.
        /// </summary>
        /// <param name="info">The info tree to fill.</param>
        /// <param name="collectorOptions">The collector options.</param>
        public tomiun(tomiwk info, tomiuq collectorOptions)
            : base(info)
        {
            // May be null; yupkxj checks for this before reading any flag.
            options = collectorOptions;
        }

        /// <summary>
        /// Collects general diagnostic information
        /// </summary>
        public override void yupkxj()
        {
            if (options == null)
            {
                return;
            }

            var info = new tomiwk();
            var collectors = new System.Collections.Generic.List<tomiud>();
            // Resolved before AddServiceDetails runs, because that method reads this field. The as
            // cast leaves null if the lookup returns something that is not a tomith, and
            // AddServiceDetails then adds nothing.
            service = tomitl.oinvjj.xtwjqd(typeof(tomith)) as tomith;
            // Service details are written into the local tree before the matching collector is
            // queued, so they come ahead of that collector's output.
            if (options.ixfayd)
            {
                AddServiceDetails(info);
                collectors.Add(new tomiuj(info));
            }

            if (options.ixfaya)
            {
                collectors.Add(new tomiul(info));
            }

            if (options.ixfayb)
            {
                collectors.Add(new tomium(info));
            }

            if (options.ixfayc)
            {
                collectors.Add(new tomiue(info));
            }

            if (options.ixfaye)
            {
                collectors.Add(new tomiuf(info));
            }

            if (options.ixfayf)
            {
                collectors.Add(new tomiuk(info));
            }

            {
#pragma warning disable IDISP004 // Don't ignore created IDisposable.
                var enumerator = collectors.GetEnumerator();
#pragma warning restore IDISP004 // Don't ignore created IDisposable.
                // The finally block disposes the enumerator even if iteration itself throws.
                try
                {
                    while (enumerator.MoveNext())
                    {
                        var collector = enumerator.Current;
                        // Each collector runs in its own try block, so one that throws is reported
                        // through yriobt and the remaining collectors still run.
                        try
                        {
                            collector.yupkxj();
                            continue;
                        }
                        catch (Exception e)
                        {
                            yriobt(e);
                            continue;
                        }
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
            }

            // All collectors wrote into the local tree created above, not the one passed to the
            // constructor. That tree is finalized here and then added to hcqpqu as a single entry.
            yriobs(info);
            hcqpqu.jwaisd(tomjhj.qbxjsf(tomokk.bfpxhq("", 62487), tomokh.bfpxhg(661)), info);
        }

        /// <summary>
        /// Adds five values read from the resolved service. It needs both the ixfaxz flag and a
        /// non-null service.
        /// </summary>
        private void AddServiceDetails(tomiwk info)
        {
            if (!options.ixfaxz)
            {
                return;
            }

            if (service == null)
            {
                return;
            }

            // A throw while reading one property skips the remaining ones. Entries already added
            // stay in the tree.
            try
            {
                info.jwaisf(tomjhj.qbxjsf(tomokk.bfpxhq("", 62071), tomokh.bfpxhg(662)), service.soipwx);
                info.jwaisf(tomjhj.qbxjsf(tomokk.bfpxhq("", 63220), tomokh.bfpxhg(663)), service.soipwz);
                info.jwaisf(tomjhj.qbxjsf(tomokk.bfpxhq("", 63707), tomokh.bfpxhg(664)), service.soipxl);
                info.jwaisf(tomjhj.qbxjsf(tomokk.bfpxhq("", 61777), tomokh.bfpxhg(665)), service.soipxm);
                info.jwaisf(tomjhj.qbxjsf(tomokk.bfpxhq("", 58015), tomokh.bfpxhg(460)), service.soipwy);
            }
            catch (Exception e)
            {
                yriobt(e);
            }
        }
    }

    /// <summary>
    /// Exception report built around one exception and one tomius settings object. Call xupaal
    /// first, then read uperxm for the rendered text.
    /// </summary>
    internal sealed class tomiuo : tomivc
    {
        private tomius settings;

        private tomivf transformSource;

        private Exception sourceException;

        private tomiwk infoTree;

        /// <summary>
        /// Caches the rendered text of infoTree; null means it has not been rendered yet.
        /// </summary>
        private string contents;

        /// <summary>
        /// Gets for the source exception.
        /// </summary>
        public Exception oxeuxb
        {
            get
            {
                return sourceException;
            }
        }

        /// <summary>
        /// Gets for the contents of the exception info.
        /// </summary>
        public override string uperxm
        {
            // Renders lazily and caches the result. If xupaal has not run yet, infoTree is null
            // and this throws.
            get
            {
                if (contents == null)
                {
                    contents = infoTree.ToString();
                }

                return contents;
            }
        }

        /// <summary>
        /// Returns whatever infoTree currently is: the body tree while xupaal is collecting, and
        /// the header tree after it finishes.
        /// </summary>
        internal tomiwk oxeuxc
        {
            get
            {
                return infoTree;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="tomiuo" /> class.
        /// </summary>
        /// <param name="exception">The exception.</param>
        /// <param name="storage">Storage for extended exception information.</param>
        public tomiuo(Exception exception, tomius storage) : base(tomjhj.qbxjsf(tomokk.bfpxhq("", 60166), tomokh.bfpxhg(666)))
        {
            // Both arguments are required, and a null for either throws ArgumentNullException.
            if (exception == null)
            {
                throw new ArgumentNullException(tomjhj.qbxjsf(tomokk.bfpxhq("", 62889), tomokh.bfpxhg(667)));
            }

            if (storage == null)
            {
                throw new ArgumentNullException(tomjhj.qbxjsf(tomokk.bfpxhq("", 58943), tomokh.bfpxhg(668)));
            }

            sourceException = exception;
            settings = storage;
            // A transform source is only created when voltkw is non-empty. Otherwise xupaal leaves
            // the body text as it is.
            if (!string.IsNullOrEmpty(storage.voltkw))
            {
                transformSource = new tomivh(storage.voltkw);
            }
        }

        public override void xupaal()
        {
            // Each call starts a fresh body tree, so calling xupaal again rebuilds the whole
            // report rather than adding to the old one.
            infoTree = new tomiwk();
            infoTree.fvhxvz = settings.voltky;
            var header = CreateHeader();
            // These helpers write through oxeuxc, so they must run while infoTree is still the
            // body tree, before it is replaced at the end of this method.
            AddExtraInfo();
            CollectGeneral();
            AddException();
            // Drops any cached text so the next read of uperxm renders the tree again.
            contents = null;
            CollectOther();
            // Wraps the whole body tree as one node so it can be nested under the header.
            var body = new tomiwi(tomjhj.qbxjsf(tomokk.bfpxhq("", 61523), tomokh.bfpxhg(670)), (object)infoTree);
            if (transformSource != null)
            {
                // ctwxrd may return null, and in that case the body stays untransformed.
                tomivd transform = transformSource.ctwxrd();
                if (transform != null)
                {
                    infoTree.fvhxvz = tomokh.bfpxhg(0) != 0;
#pragma warning disable IDISP004
                    // Replaces the body value with the transform's output, applied to the body's
                    // string form.
                    body.kftyyz = transform.rldgxn(body.kftyyz.ToString());
#pragma warning restore IDISP004
                }
            }

            header.Add(body);
            // From here on, oxeuxc and uperxm refer to the header, which now contains the body.
            infoTree = header;
        }

        /// <summary>
        /// Builds the top-level node with fixed identifying entries and a timestamp. It also
        /// records whether a transform was configured.
        /// </summary>
        private tomiwk CreateHeader()
        {
            var header = new tomiwk()
            {
                fvhxvz = settings.voltky
            };
            header.jwaisd(tomjhj.qbxjsf(tomokk.bfpxhq("", 58607), tomokh.bfpxhg(672)), tomjhj.qbxjsf(tomokk.bfpxhq("", 58802), tomokh.bfpxhg(581)));
            header.jwaisd(tomjhj.qbxjsf(tomokk.bfpxhq("", 61486), tomokh.bfpxhg(673)), tomivc.skmvqv);
            var target = header;
            var key = tomjhj.qbxjsf(tomokk.bfpxhq("", 61003), tomokh.bfpxhg(664));
            // Uses the time from ghpudb when it has a value, and otherwise the current UTC time.
            DateTime? time = ghpudb;
            target.jwaisd(key, (object)(time.HasValue ? time.GetValueOrDefault() : DateTime.UtcNow));
            // Stores a boolean built from whether voltkw is null or empty (1 or 0), compared with
            // tomokh.bfpxhg(0).
            header.jwaisd(tomjhj.qbxjsf(tomokk.bfpxhq("", 62797), tomokh.bfpxhg(674)), (object)((string.IsNullOrEmpty(settings.voltkw) ? 1 : 0) == tomokh.bfpxhg(0)));
            return header;
        }

        private void AddExtraInfo()
        {
            // Errors are swallowed, so a failure only leaves this entry out of the report.
            try
            {
                oxeuxc.jwaisd(tomjhj.qbxjsf(tomokk.bfpxhq("", 58636), tomokh.bfpxhg(675)), ghpucz);
            }
            catch
            {
            }
        }

        private void AddException()
        {
            var exception = oxeuxb;
            if (exception == null)
            {
                return;
            }

            try
            {
                // Converts the exception into a tree node, with both options taken from
                // tomokh.bfpxhg(1).
                var exceptionInfo = tomiwp.cjsfpc(exception, tomokh.bfpxhg(1) != 0, tomokh.bfpxhg(1) != 0);
                oxeuxc.jwaisd(tomjhj.qbxjsf(tomokk.bfpxhq("", 61701), tomokh.bfpxhg(676)), exceptionInfo);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs tomiun over the body tree using the voltku options. If it throws, the report still
        /// gets its exception and other sections.
        /// </summary>
        private void CollectGeneral()
        {
            try
            {
                new tomiun(oxeuxc, settings.voltku).yupkxj();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs tomiug with the voltkt options. It runs after AddException, so its data comes after
        /// the exception entry.
        /// </summary>
        private void CollectOther()
        {
            try
            {
                new tomiug(oxeuxc, settings.voltkt).yupkxj();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Maps an integer to a result through three switches. Each switch subtracts a different
        /// offset computed from tomokh.bfpxhg values and then matches small case numbers. The first
        /// switch that matches decides the result.
        /// </summary>
        internal static int garpcw(int value)
        {
            switch (value - ((tomokh.bfpxhg(681) ^ tomokh.bfpxhg(682)) >> tomokh.bfpxhg(5)))
            {
                case 0:
                    return -tomokh.bfpxhg(696) + tomokh.bfpxhg(697);
                case 1:
                    return -(tomokh.bfpxhg(58) >> tomokh.bfpxhg(5));
                case 2:
                    return ~tomokh.bfpxhg(5);
                case 3:
                    return tomokh.bfpxhg(698) ^ tomokh.bfpxhg(699);
                case 4:
                // Cases 4, 6 and 7 share one result, and that same expression is used for case 1
                // of the second switch and for the fallback.
                case 6:
                case 7:
                    return tomokh.bfpxhg(709) + tomokh.bfpxhg(710);
                case 5:
                    return (tomokh.bfpxhg(693) ^ tomokh.bfpxhg(694)) - tomokh.bfpxhg(695);
                case 8:
                    return (tomokh.bfpxhg(700) ^ tomokh.bfpxhg(701)) + tomokh.bfpxhg(702) << tomokh.bfpxhg(35) >> tomokh.bfpxhg(5);
            }

            switch (value - (tomokh.bfpxhg(683) + tomokh.bfpxhg(684) - tomokh.bfpxhg(685)))
            {
                case 0:
                    return -(tomokh.bfpxhg(707) + tomokh.bfpxhg(708) >> tomokh.bfpxhg(2));
                case 1:
                    return tomokh.bfpxhg(709) + tomokh.bfpxhg(710);
                case 2:
                    return tomokh.bfpxhg(705) - tomokh.bfpxhg(706) >> tomokh.bfpxhg(5);
                case 3:
                    return tomokh.bfpxhg(703) - tomokh.bfpxhg(704);
            }

            switch (value - (~(tomokh.bfpxhg(677) - tomokh.bfpxhg(678) + tomokh.bfpxhg(679)) ^ tomokh.bfpxhg(680)))
            {
                case 0:
                    return -~tomokh.bfpxhg(688) ^ tomokh.bfpxhg(689);
                case 1:
                    return -tomokh.bfpxhg(686) + tomokh.bfpxhg(687);
                case 2:
                    return (tomokh.bfpxhg(690) ^ tomokh.bfpxhg(691)) - tomokh.bfpxhg(692) >> tomokh.bfpxhg(29) << tomokh.bfpxhg(1) >> tomokh.bfpxhg(35);
            }

            // Reached when none of the three switches matched.
            return tomokh.bfpxhg(709) + tomokh.bfpxhg(710);
        }
    }

    /// <summary>
    /// Settings bag with seven boolean flags and three string lists, each exposed through a plain
    /// get/set property.
    /// </summary>
    internal sealed class tomiup
    {
        private bool flagOne;
        private bool flagTwo;
        private bool flagThree;
        private System.Collections.Generic.List<string> listOne;
        private bool flagFour;
        private bool flagFive;
        private bool flagSix;
        private System.Collections.Generic.List<string> listTwo;
        private bool flagSeven;
        private System.Collections.Generic.List<string> listThree;

        public bool nwlmrz
        {
            get
            {
                return flagOne;
            }

            set
            {
                flagOne = value;
            }
        }

        public bool nwlmsa
        {
            get
            {
                return flagTwo;
            }

            set
            {
                flagTwo = value;
            }
        }

        public bool nwlmsb
        {
            get
            {
                return flagThree;
            }

            set
            {
                flagThree = value;
            }
        }

        public System.Collections.Generic.List<string> nwlmsc
        {
            get
            {
                return listOne;
            }

            set
            {
                listOne = value;
            }
        }

        public bool nwlmsd
        {
            get
            {
                return flagFour;
            }

            set
            {
                flagFour = value;
            }
        }

        public bool nwlmse
        {
            get
            {
                return flagFive;
            }

            set
            {
                flagFive = value;
            }
        }

        public bool nwlmsf
        {
            get
            {
                return flagSix;
            }

            set
            {
                flagSix = value;
            }
        }

        public System.Collections.Generic.List<string> nwlmsg
        {
            get
            {
                return listTwo;
            }

            set
            {
                listTwo = value;
            }
        }

        public bool nwlmsh
        {
            get
            {
                return flagSeven;
            }

            set
            {
                flagSeven = value;
            }
        }

        public System.Collections.Generic.List<string> nwlmsi
        {
            get
            {
                return listThree;
            }

            set
            {
                listThree = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="tomiup"/> class.
        /// </summary>
        public tomiup()
        {
            // Gives each flag a default from tomokh.bfpxhg values and starts each list empty
            // rather than null, so callers can add items without a null check.
            nwlmrz = tomokh.bfpxhg(1) != 0;
            nwlmsb = tomokh.bfpxhg(0) != 0;
            nwlmsd = tomokh.bfpxhg(1) != 0;
            nwlmsc = new System.Collections.Generic.List<string>();
            nwlmsi = new System.Collections.Generic.List<string>();
            nwlmsg = new System.Collections.Generic.List<string>();
            nwlmsa = tomokh.bfpxhg(1) != 0;
            nwlmsh = tomokh.bfpxhg(0) != 0;
            nwlmse = tomokh.bfpxhg(0) != 0;
            nwlmsf = tomokh.bfpxhg(0) != 0;
        }
    }
}
