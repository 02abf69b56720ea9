/*
 * Holds a stored online-validation result for a license key: the response state, message,
 * validation time and a stamp computed over these fields. yxehrw accepts the record only when its
 * required fields are present, the response is one of two known values, and the stored stamp
 * matches a freshly computed one, so editing any stamped field invalidates it. xtxahe measures
 * expiry from avjcxk, using separate lifetimes for valid and invalid responses.
 */
using System;
using File = System.IO.File;
using UTF8Encoding = System.Text.UTF8Encoding;
using Convert = System.Convert;
using Regex = System.Text.RegularExpressions.Regex;
using Assembly = System.Reflection.Assembly;
using Path = System.IO.Path;
using Directory = System.IO.Directory;
using Encoding = System.Text.Encoding;
using StringComparison = System.StringComparison;
using AssemblyName = System.Reflection.AssemblyName;
using System.Text.RegularExpressions;


namespace Iron.Pdf.Extensions
{
    [uticff("OnlineValidation")]
    [uticfg(true)]
    internal class uticdm : uticfe<uticdm>
    {
        private static readonly int invalidResponseLifetimeSeconds = uticfw.mwxvrf(1272);
        private static readonly int validResponseLifetimeSeconds = uticfw.mwxvrf(1273);
        /// <summary>
        /// The constructor stores kdhnpb for a valid result and kdhnpc for an invalid one. These
        /// are the only response values yxehrw accepts.
        /// </summary>
        public static readonly string kdhnpb = uticfv.mwxvrc(167835);
        public static readonly string kdhnpc = uticfv.mwxvrc(167832);
        private string response;
        private string machineId;
        private string projectId;
        private string location;

        [Newtonsoft.Json.nmf("Response")]
        public string mfywqo { get => response; set => response = value; }

        [Newtonsoft.Json.nmf("MachineId")]
        public string mfywqp { get => machineId; set => machineId = value; }

        [Newtonsoft.Json.nmf("ProjectId")]
        public string mfywqq { get => projectId; set => projectId = value; }

        [Newtonsoft.Json.nmf("Location")]
        public string mfywqr { get => location; set => location = value; }

        [Newtonsoft.Json.nma]
        public override bool yxehrw =>
            !string.IsNullOrEmpty(avjcxh) &&
            !string.IsNullOrEmpty(mfywqo) &&
            !string.IsNullOrEmpty(avjcxi) &&
            avjcxj.HasValue &&
            !string.IsNullOrEmpty(avjcxl) &&
            avjcxl == vfdnzc() &&
            (mfywqo == kdhnpb || mfywqo == kdhnpc);

        /// <summary>
        /// A missing avjcxk means expired. A kdhnpb response expires once avjcxk plus the valid
        /// lifetime lies before UtcNow. A null or kdhnpc response uses the invalid lifetime, and
        /// any other value is expired at once. For example, with avjcxk at 12:00 and a lifetime of
        /// 3600 seconds, the record expires after 13:00 UTC.
        /// </summary>
        [Newtonsoft.Json.nma]
        public override bool xtxahe
        {
            get
            {
                var cacheExpirationDate = avjcxk;
                if (!cacheExpirationDate.HasValue) return true;

                var time = default(DateTime);
                if (mfywqo != null)
                {
                    if (!(mfywqo == kdhnpc))
                    {
                        if (mfywqo == kdhnpb)
                        {
                            cacheExpirationDate = avjcxk;
                            cacheExpirationDate = !cacheExpirationDate.HasValue ? new DateTime?() : cacheExpirationDate.GetValueOrDefault().AddSeconds(validResponseLifetimeSeconds);
                            var validExpirationDate = cacheExpirationDate;
                            time = DateTime.UtcNow;
                            return validExpirationDate.HasValue && validExpirationDate.GetValueOrDefault() < time;
                        }
                        return true;
                    }
                }
                cacheExpirationDate = avjcxk;
                cacheExpirationDate = !cacheExpirationDate.HasValue ? new DateTime?() : cacheExpirationDate.GetValueOrDefault().AddSeconds(invalidResponseLifetimeSeconds);
                var invalidExpirationDate = cacheExpirationDate;
                time = DateTime.UtcNow;
                return invalidExpirationDate.HasValue && invalidExpirationDate.GetValueOrDefault() < time;
            }
        }

        /// <summary>
        /// Leaves every field unset, so yxehrw is false until the fields are filled.
        /// </summary>
        public uticdm()
        {
        }

        /// <summary>
        /// The stamp is taken last so that it covers the other values. Machine, project and
        /// location are still null at this point, so setting them later breaks yxehrw unless avjcxl
        /// is recomputed.
        /// </summary>
        public uticdm(string licenseKey, bool isValid, string message, DateTime validationTime)
        {
            avjcxh = licenseKey;
            mfywqo = isValid ? kdhnpb : kdhnpc;
            avjcxi = message;
            avjcxj = validationTime;
            avjcxl = vfdnzc();
        }

        /// <summary>
        /// Formats the eight values in this fixed order and passes the text to uticdz.xnncil.
        /// avjcxl is not among them, so the stamp never feeds into itself, and reordering the array
        /// changes every stamp.
        /// </summary>
        public override string vfdnzc()
        {
            string format = uticfv.mwxvrc(167868);
            object[] values = new object[] { avjcxh, mfywqp, mfywqq, mfywqr, mfywqo, avjcxi, avjcxj, avjcxk };
            var s = string.Format(format, values);
            return uticdz.xnncil(s);
        }
    }
}
