/*
 * Builds a request target from constructor arguments, then tags each incoming directive with those
 * settings and routes it by mode to a handler fetched from the owner. The constructor fixes the
 * URL once: modes 0 and 1 default it to "/index.php", and other modes except 28 combine it with
 * the path. The public vnixaj(kblilf) keeps the last directive in vsyugk, logs around the routing,
 * and returns true only for "BASE" directives.
 */
using System;

namespace IronPdf.Extensions
{
    internal class kblilg
    {
        /// <summary>
        /// Nothing here assigns quiet, so it keeps its default of false and every logging branch
        /// runs.
        /// </summary>
        private static readonly bool quiet;
        protected kblilf vsyugk;
        protected int vsyugo;
        protected bool vsyugq;
        protected kblikl vsyugr;
        protected string vsyugj = string.Empty;
        protected string vsyugl = "mode=";
        protected string vsyugm = "&op=generate";
        protected int vsyugn = -1;
        protected string vsyugp = string.Empty;
        protected float vsyugs = 4.55f;
        protected string vsyugt = string.Empty;
        public kblilg(kblikl owner, string path, int streamIndex, bool keepState, int mode, string queryPrefix, string querySuffix, string url)
        {
            vsyugr = owner;
            vsyugq = keepState;
            vsyugj = path;
            vsyugt = url;
            vsyugm = querySuffix;
            vsyugn = mode;
            vsyugl = queryPrefix;
            vsyugo = streamIndex;
            // Mode 28 skips both branches, so the URL stays exactly as passed, null included.
            if (vsyugn == 0 || vsyugn == 1)
            {
                if (vsyugt == null)
                {
                    vsyugt = "/index.php";
                }
                string text = string.Empty;
                kblila.phyybq(vsyugj, vsyugt, text);
            }
            else if (vsyugn != 28)
            {
                if (vsyugt == null)
                {
                    vsyugt = vsyugj;
                }
                else if (vsyugt.Length > 1 && vsyugt.EndsWith("/"))
                {
                    // The path is appended only when the URL ends in a slash and is longer than
                    // one character. For example, "/api/" with path "doc" gives "/api/doc", while
                    // a bare "/" stays "/".
                    vsyugt += vsyugj;
                }
            }
        }
        private void Log(string message)
        {
            Console.Out.WriteLine(GetType().Name + "> " + message);
        }
        protected bool vnixaj()
        {
            if (!quiet)
            {
                Log("Sending server request.");
            }
            return true;
        }
        protected bool vnixak()
        {
            if (!quiet)
            {
                Log("Sending server request for Web service.");
            }
            return true;
        }
        protected bool vnixal()
        {
            if (!quiet)
            {
                Log("Sending server request.");
            }
            return false;
        }
        /// <summary>
        /// The settings are copied onto the directive before any routing, so every handler sees the
        /// same prefix, URL, suffix and mode. flag is never set, so every directive other than
        /// "BASE" yields false.
        /// </summary>
        public bool vnixaj(kblilf directive)
        {
            bool flag = false;
            kbliku handler = null;
            vsyugk = directive;
            vsyugk.pqntxk = vsyugl;
            vsyugk.pqntxl = vsyugt;
            vsyugk.pqntxm = vsyugm;
            vsyugk.pqntxe = vsyugn;
            vsyugk.pqntxi = vsyugr.ylx().cihsdo;
            // Only a directive not yet marked gets the stream index, and only when keepState is
            // false. A marked directive keeps its existing pqntxj.
            if (!vsyugk.pqntxf && !vsyugq)
            {
                vsyugk.pqntxf = true;
                vsyugk.pqntxj = vsyugo.ToString();
            }
            if (!quiet)
            {
                Log("Stream Directive [" + vsyugk.pqntxd + "]" + directive.pqntxj);
                kblikl.juyaly(vsyugr.ylw(), vsyugr.juyalz() + 1, "Stream processing Directive [" + vsyugk.pqntxd + "] Name Field\n");
            }
            // The comparison is case-sensitive, and a "BASE" directive returns before any handler
            // is reached.
            if (vsyugk.pqntxd.Equals("BASE"))
            {
                return true;
            }
            if (!vnixak())
            {
                return true;
            }
            int n = vsyugn;
            switch (n)
            {
                case 2:
                case 3:
                case 4:
                    handler = vsyugr.ylr();
                    if (handler != null)
                    {
                        handler.mxukus(vsyugk);
                    }
                    break;
                // When ymc() is true, the text is the prefix, directive name and suffix, for
                // example "mode=" + "X" + "&op=generate" gives "mode=X&op=generate". A true yma()
                // then replaces it with the URL. When either text is set, it goes to the handler
                // one character at a time; otherwise the whole directive does.
                case 5:
                    {
                        handler = vsyugr.ylr();
                        if (handler == null)
                        {
                            break;
                        }
                        string text = null;
                        if (vsyugr.ymc())
                        {
                            text = vsyugl + vsyugk.pqntxd + vsyugm;
                        }
                        if (vsyugr.yma())
                        {
                            text = vsyugt;
                        }
                        if (text != null)
                        {
                            foreach (char ch in text)
                            {
                                handler.mxukuq(ch);
                            }
                        }
                        else
                        {
                            handler.mxukus(vsyugk);
                        }
                        break;
                    }
                case 0:
                case 1:
                    // yly receives the path before the handler is fetched. The directive reaches
                    // the handler only when kxhxug() reports 28; otherwise that value goes to
                    // juyamb.
                    vsyugr.yly(vsyugj);
                    handler = vsyugr.ylr();
                    if (handler != null)
                    {
                        if (handler.kxhxug() == 28)
                        {
                            handler.mxukus(vsyugk);
                        }
                        else
                        {
                            vsyugr.juyamb(handler.kxhxug());
                        }
                    }
                    break;
            }
            // Modes outside the cases above skip routing but still reach this logging step.
            vnixaj();
            if (!quiet)
            {
                kblikl.juyaly(vsyugr.ylw(), vsyugr.juyalz() + 1, "Stream processing Directive [" + vsyugk.pqntxd + "] URL field\n");
            }
            return flag;
        }
    }
}
