/*
 * Copies every value of any mqeqsr into readonly fields at construction. Later changes made
 * through a source's setters, or a source whose nurixk reads the clock, therefore do not show
 * through. The one difference from the source is nurixl: it is replaced by a fixed lookup string,
 * and the source's own value stays available as SourceValue.
 */
using System;
using System.Reflection;

namespace Iron.Pdf.Extensions
{
    internal class DescriptorSnapshot : mqeqsr
    {
        private readonly Assembly assembly;

        private readonly DateTime timestamp;

        private readonly string textL;

        private readonly string textM;

        private readonly string sourceTextL;

        private readonly string textU;

        private readonly string textN;

        private readonly string textP;

        private readonly string textQ;

        private readonly string textR;

        private readonly string textO;

        private readonly string textS;

        private readonly string textT;

        public Assembly nurixj => assembly;

        public DateTime nurixk => timestamp;

        public string nurixl => textL;

        public string nurixm => textM;

        public string SourceValue => sourceTextL;

        public string nurixu => textU;

        public string nurixn => textN;

        public string nurixp => textP;

        public string nurixq => textQ;

        public string nurixr => textR;

        public string nurixo => textO;

        public string nurixs => textS;

        public string nurixt => textT;

        public DescriptorSnapshot( mqeqsr source)
        {
            assembly = source.nurixj;
            // Read only once, here; with a DefaultDescriptor source this records the moment the
            // snapshot was made.
            timestamp = source.nurixk;
            // The source's nurixl is deliberately not copied into this field; it is kept
            // separately in sourceTextL.
            textL = mqergm.iuroxh(193349);
            sourceTextL = source.nurixl;
            textN = source.nurixn;
            textP = source.nurixp;
            textQ = source.nurixq;
            textR = source.nurixr;
            textO = source.nurixo;
            textS = source.nurixs;
            textT = source.nurixt;
            textU = source.nurixu;
            textM = source.nurixm;
        }
    }
}
