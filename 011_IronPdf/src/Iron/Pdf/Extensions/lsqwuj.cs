/*
 * A mutable lsqwkm record. The name comes from the constructor; most text fields start from fixed
 * strings fetched from lsqwxw.tlaolc and can be reassigned through setters, while qneohs, qneohw
 * and qneohx are read-only. lsqwue reads such records to build its messages.
 */
using System;
using System.Reflection;
using Iron.Pdf.Extensions;

namespace Iron.Pdf.Extensions
{
    internal class lsqwuj : lsqwkm
    {
        private string nameText;

        private string extraText;

        /// <summary>
        /// Always reports the assembly that contains lsqwuj, not the caller's assembly.
        /// </summary>
        public Assembly qneohn => typeof(lsqwuj).Assembly;

        /// <summary>
        /// Evaluated on every read, so two reads can differ; copy it once if a stable time is
        /// needed, as lsqwui does.
        /// </summary>
        public DateTime qneoho => DateTime.UtcNow;

        public string qneohp
        {
            get => nameText;
            set => nameText = value;
        }

        public string qneohq
        {
            get => extraText;
            set => extraText = value;
        }

        public string qneohr
        {
            get => addressText;
            set => addressText = value;
        }

        public string qneoht
        {
            get => detailText;
            set => detailText = value;
        }

        public string qneohu
        {
            get => contactText;
            set => contactText = value;
        }

        public string qneohv
        {
            get => extraDetailText;
            set => extraDetailText = value;
        }

        public string qneohs => secondaryAddressText;

        public string qneohw => noteText;

        public string qneohx => footnoteText;

        public string qneohy
        {
            get => suffixText;
            set => suffixText = value;
        }

        /// <summary>
        /// Field initializers run before the constructor body, so these defaults are in place
        /// before qneohp is set.
        /// </summary>
        private string addressText = lsqwxw.tlaolc(138014);
        private string detailText = lsqwxw.tlaolc(132329);
        private string contactText = lsqwxw.tlaolc(132311);
        private string extraDetailText = lsqwxw.tlaolc(132285);
        private readonly string secondaryAddressText = lsqwxw.tlaolc(132243);
        private readonly string noteText = lsqwxw.tlaolc(132212);
        private readonly string footnoteText = lsqwxw.tlaolc(132587);
        private string suffixText = lsqwxw.tlaolc(132554);

        /// <summary>
        /// Only the name is set here, and null is stored as given; lsqwue.ljpaxn needs a non-null
        /// qneohp because it calls ToUpper on it.
        /// </summary>
        public lsqwuj(string name)
        {
            qneohp = name;
        }
    }
}
