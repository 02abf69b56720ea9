/*
 * Cancelable event data carrying an event path, node name, section type and context object, all
 * read-only once constructed.
 */
#pragma warning disable 1591

using System.ComponentModel;

namespace IronPdf.Extensions
{
    internal sealed class TriggerBeforeCookiesAreSetEventArgs : CancelEventArgs
    {
        string eventPath;
        string nodeName;
        string sectionType;
        object context;

        /// <summary>
        /// isServer is passed as CancelEventArgs' cancel argument, so it sets the initial Cancel
        /// value; a handler may still change it.
        /// </summary>
        public TriggerBeforeCookiesAreSetEventArgs(string eventPath, string nodeName, string sectionType, object context, bool isServer) : base(isServer)
        {
            this.eventPath = eventPath;
            this.nodeName = nodeName;
            this.sectionType = sectionType;
            this.context = context;
        }

        public object Context
        {
            get { return context; }
        }

        public string NodeName
        {
            get { return nodeName; }
        }

        public string EventPath
        {
            get { return eventPath; }
        }

        public string SectionType
        {
            get { return sectionType; }
        }
    }
}

#pragma warning restore 1591
