/*
 * Keeps a list of ofopsu entries and one ofopsq settings object, both created on construction so
 * neither starts null.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal class ofopso : ofopsk, ofopsm
    {
        public List<ofopsu> Objects
        {
            get;
            // The private setter lets outside code add to the list but not replace it.
            private set;
        }
        public ofopsq GlobalSettings { get => globalSettings; set => globalSettings = value; }
        private ofopsq globalSettings = new ofopsq();

        public ofopso()
        {
            Objects = new List<ofopsu>();
        }
    }
}
