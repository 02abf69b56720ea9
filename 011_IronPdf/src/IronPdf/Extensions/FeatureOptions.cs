/*
 * Stores seven independent boolean feature flags, each exposed through a property that reads or
 * writes its field with no checks or coupling between flags.
 */
namespace IronPdf.Extensions
{ 
    internal sealed class FeatureOptions
    {
        /// <summary>
        /// Nothing here initialises these fields, so every flag starts false, and a caller turns a
        /// feature on only by setting its property to true.
        /// </summary>
        private bool featureA;
        private bool featureB;
        private bool featureC;
        private bool featureD;
        private bool featureE;
        private bool featureF;
        private bool featureG;
        public bool FeatureA
        {
            get { return featureA; }
            set { featureA = value; }
        }
        public bool FeatureB
        {
            get { return featureB; }
            set { featureB = value; }
        }
        public bool FeatureC
        {
            get { return featureC; }
            set { featureC = value; }
        }
        public bool FeatureD
        {
            get { return featureD; }
            set { featureD = value; }
        }
        public bool FeatureE
        {
            get { return featureE; }
            set { featureE = value; }
        }
        public bool FeatureF
        {
            get { return featureF; }
            set { featureF = value; }
        }
        public bool FeatureG
        {
            get { return featureG; }
            set { featureG = value; }
        }
    }
}
