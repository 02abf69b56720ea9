/*
 * Groups page-loading options such as credentials, script delay, zoom, local file access, proxy,
 * custom headers and cookies, each tagged through ofoptb with a key under the "load." prefix.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal class ofopss : ofopsm
    {
        /// <summary>
        /// Username and Password are plain strings kept exactly as assigned.
        /// </summary>
        [ofoptb("load.username")]
        internal string Username { get; set; }

        [ofoptb("load.password")]
        internal string Password { get; set; }

        [ofoptb("load.jsdelay")]
        internal int? JSDelay { get; set; }

        [ofoptb("load.zoomFactor")]
        internal double? ZoomFactor { get; set; }        

        [ofoptb("load.blockLocalFileAccess")]
        internal bool? BlockLocalFileAccess { get; set; }

        [ofoptb("load.stopSlowScript")]
        internal bool? StopSlowScript { get; set; }        

        [ofoptb("load.debugJavascript")]
        internal bool? DebugJavascript { get; set; }        

        [ofoptb("load.loadErrorHandling")]
        internal int? LoadErrorHandling { get; set; }

        [ofoptb("load.proxy")]
        internal string Proxy { get; set; }

        /// <summary>
        /// No dictionary is created here, so CustomHeaders stays null until a caller assigns one,
        /// and adding to it before that throws NullReferenceException.
        /// </summary>
        [ofoptb("load.customHeaders")]
        internal Dictionary<string, string> CustomHeaders { get; set; }

        [ofoptb("load.repeatCustomHeaders")]
        internal bool? RepeatCustomHeaders { get; set; }                          

        /// <summary>
        /// Like CustomHeaders, Cookies starts null and must be assigned before entries are added.
        /// </summary>
        [ofoptb("load.cookies")]
        internal Dictionary<string, string> Cookies { get; set; }    
    }
}
