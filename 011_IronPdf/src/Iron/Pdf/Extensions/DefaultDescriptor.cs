/*
 * Holds a set of descriptor strings behind the mqeqsr members, most of them seeded from
 * mqergm.iuroxh lookups when the object is created. The constructor's argument becomes nurixl, and
 * nurixm is filled from another lookup. nurixo, nurixs and nurixt stay fixed for the object's
 * lifetime, while the other string members can be reassigned through their setters.
 * DescriptorSnapshot can freeze a copy of all these values.
 */
using System;
using System.Reflection;

namespace Iron.Pdf.Extensions
{
    internal class DefaultDescriptor : mqeqsr
    {
        /// <summary>
        /// Has no initializer, so it stays null until the constructor assigns it through nurixl.
        /// </summary>
        private string textL;

        private string textM;

        private string textN = mqergm.iuroxh(193363);

        private string textP = mqergm.iuroxh(193388);

        private string textQ = mqergm.iuroxh(193393);

        private string textR = mqergm.iuroxh(193432);

        /// <summary>
        /// Because this field is readonly, it keeps its initial lookup value for good, and it is
        /// exposed only through a getter.
        /// </summary>
        private readonly string textO = mqergm.iuroxh(193431);

        private readonly string textS = mqergm.iuroxh(193445);

        private readonly string textT = mqergm.iuroxh(193479);

        private string textU = mqergm.iuroxh(193492);

        public Assembly nurixj => typeof( DefaultDescriptor ).Assembly;

        /// <summary>
        /// Evaluated on every read, so two reads can return different times; only a
        /// DescriptorSnapshot pins one value.
        /// </summary>
        public DateTime nurixk => DateTime.UtcNow;

        public string nurixl
        {
            get
            {
                return textL;
            }

            set
            {
                textL = value;
            }
        }

        public string nurixm
        {
            get
            {
                return textM;
            }

            set
            {
                textM = value;
            }
        }

        public string nurixn
        {
            get
            {
                return textN;
            }

            set
            {
                textN = value;
            }
        }

        public string nurixp
        {
            get
            {
                return textP;
            }

            set
            {
                textP = value;
            }
        }

        public string nurixq
        {
            get
            {
                return textQ;
            }

            set
            {
                textQ = value;
            }
        }

        public string nurixr
        {
            get
            {
                return textR;
            }

            set
            {
                textR = value;
            }
        }

        public string nurixo => textO;

        public string nurixs => textS;

        public string nurixt => textT;

        public string nurixu
        {
            get
            {
                return textU;
            }

            set
            {
                textU = value;
            }
        }

        public DefaultDescriptor( string value)
        {
            nurixl = value;
            // Runs after the field initializers, and textM has no initializer, so this is where it
            // first gets a value.
            nurixm = mqergm.iuroxh(193533);
        }
    }
}
