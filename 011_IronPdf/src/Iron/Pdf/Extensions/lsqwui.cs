/*
 * Wraps another lsqwkm as a read-only copy whose qneohp is replaced by fixed text from
 * lsqwxw.tlaolc, while the source's qneohp stays readable through ayhmhq. Values are captured once
 * in the constructor, so fields reassigned on the source later do not show through.
 */
using System;
using System.Reflection;
using Iron.Pdf.Extensions;

namespace Iron.Pdf.Extensions
{
    internal class lsqwui : lsqwkm
    {
        private readonly Assembly assembly;

        private readonly DateTime timestamp;

        private readonly string nameText;

        private readonly string extraText;

        private readonly string originalNameText;

        private readonly string suffixText;

        private readonly string addressText;

        private readonly string detailText;

        private readonly string contactText;

        private readonly string extraDetailText;

        private readonly string secondaryAddressText;

        private readonly string noteText;

        private readonly string footnoteText;

        public Assembly qneohn => assembly;

        public DateTime qneoho => timestamp;

        public string qneohp => nameText;

        public string qneohq => extraText;

        public string ayhmhq => originalNameText;

        public string qneohy => suffixText;

        public string qneohr => addressText;

        public string qneoht => detailText;

        public string qneohu => contactText;

        public string qneohv => extraDetailText;

        public string qneohs => secondaryAddressText;

        public string qneohw => noteText;

        public string qneohx => footnoteText;

        /// <summary>
        /// extraText, suffixText and footnoteText are not assigned here, so qneohq, qneohy and
        /// qneohx return null whatever the source holds.
        /// </summary>
        public lsqwui(lsqwkm source)
        {
            assembly = source.qneohn;
            // The timestamp is read once, so a source such as lsqwuj, which returns the current
            // time on each read, is frozen at the moment of construction.
            timestamp = source.qneoho;
            nameText = lsqwxw.tlaolc(138043);
            originalNameText = source.qneohp;
            addressText = source.qneohr;
            detailText = source.qneoht;
            contactText = source.qneohu;
            extraDetailText = source.qneohv;
            secondaryAddressText = source.qneohs;
            noteText = source.qneohw;
        }
    }
}
