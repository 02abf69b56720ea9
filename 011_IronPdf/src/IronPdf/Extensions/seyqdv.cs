/*
 * Holds a byte array, an actions object, version information and a namespace string, all computed
 * once in the constructor and then exposed through read-only properties, while Module is fetched
 * anew on every read.
 */
namespace IronPdf.Extensions
{
    internal sealed class seyqdv : seyqdp
    {
        private byte[] bvaContents;
        private seyqkm actions;
        private seyqnx versionInfo;
        private string namespaceName;

        /// <summary>
        /// Not cached: each read calls seyvvw.vgnykc(2) and casts the result, so a result of
        /// another type makes the cast throw.
        /// </summary>
        public seyqde Module
        {
            get
            {
                return (seyqde)seyvvw.vgnykc(2);
            }
        }

        public byte[] BVAContents
        {
            get
            {
                return this.bvaContents;
            }
        }

        public seyqkm Actions
        {
            get
            {
                return this.actions;
            }
        }

        public seyqnx VersionInfo
        {
            get
            {
                return this.versionInfo;
            }
        }

        public string Namespace
        {
            get
            {
                return this.namespaceName;
            }
        }

        public seyqdv()
        {
            seyqrv result;

            this.bvaContents = seyqlk.rdqoxe(new seyqkk(seyqsz.gukloc(seyvvz.vgnykm("LAAAUwByAGEMwBInHUHMsHWm", 62823), seyvvw.vgnykc(552)), seyvvw.vgnykc(37)));

            // One call feeds both Actions and VersionInfo: tewomc is stored directly and is also
            // the first of four values building VersionInfo.
            result = seyqsl.udpqir(seyqsz.gukloc(seyvvz.vgnykm("LABFbnVtZXJhdGVNb2R1bGUmElRIExNQEAAYggFSEDBIMFHiMEkwMRVF8g9GK6j3e8", 63313), seyvvw.vgnykc(553)));
            this.actions = result.tewomc;
            this.versionInfo = new seyqnx(result.tewomc, result.tewomd, result.tewome, result.tewomf);
            this.namespaceName = seyqsz.gukloc(seyvvz.vgnykm("KABUAGEDHJHHKn", 57450), seyvvw.vgnykc(554));
        }
    }
}
