/*
 * Decides whether a license key for a product needs checking against a remote service, runs a
 * status GET and possibly a license POST over HttpClient, and caches the outcome as a rhrvio
 * record dated seven days ahead. foglgz is the entry point. NeedsValidation fills the shared
 * static projectInfo and status on first use. ValidateStatusAsync then sends the project, machine
 * and software identifiers, and RequestLicenseAsync posts projectInfo as JSON. rhrvin and rhrvio
 * are rhrvjo records whose xtovsn property compares the stored ixwejq with a fresh shmuvs()
 * computed over their current fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;
using IronSoftware.Abstractions;
using System.Threading;

namespace Iron.Pdf.Extensions
{
    internal static partial class rhrvim
    {
        private static readonly string ServiceUrlVariable = "q5!WrP#4wqsBZGJ^YN&4VmX&$";
        private static readonly string DefaultServiceUrl = "ylKnxVMC3D9rLPGpQb4w6k";
        /// <summary>
        /// Shared by both HTTP calls through wslqwv; it is 15 seconds unless a caller sets the
        /// property.
        /// </summary>
        private static TimeSpan timeout = TimeSpan.FromSeconds(15);
        public static TimeSpan wslqwv
        {
            get => timeout;
            set
            {
                IronSoftware.Logger.Log("[🌍] Setting validation service timeout to " + string.Format("{0} secs", value.Seconds), ConsoleColor.DarkYellow);
                timeout = value;
            }
        }
        /// <summary>
        /// Number of days added to UtcNow to form the createdAt value of every status built in
        /// foglgz.
        /// </summary>
        private static readonly int StatusValidDays = 7;
        /// <summary>
        /// Cached across calls: NeedsValidation creates it through rhrvio.shmuvr when null, and
        /// foglgz replaces it after each check.
        /// </summary>
        private static rhrvio status;
        /// <summary>
        /// Built once from the first key and product seen and then reused by every later call, even
        /// one with a different key.
        /// </summary>
        private static rhrvjl projectInfo;

        /// <summary>
        /// Returns early when NeedsValidation returns false. If the GET returns false (non-success
        /// code, empty or "200" body, or any exception), a status marked successful is stored and
        /// no POST is sent. If the GET returns true, RequestLicenseAsync's result becomes the
        /// success flag. In both branches the new status is stored and then mjcfdz is called on it.
        /// </summary>
        public static async Task foglgz(string licenseKey, rhruzb product)
        {
            if (!NeedsValidation(licenseKey, product))
                return;

            if (!await ValidateStatusAsync().ConfigureAwait(false))
            {
                // projectInfo is normally already set by NeedsValidation; the ?? rebuilds it only
                // when it is still null.
                status = new rhrvio(projectInfo ?? rhrvjl.kcfcgy(licenseKey, product), true, product.xtefqm, DateTime.UtcNow.AddDays(StatusValidDays));
                status.mjcfdz();
            }
            else
            {
                var isValid = await RequestLicenseAsync(licenseKey, product).ConfigureAwait(false);
                status = new rhrvio(projectInfo ?? rhrvjl.kcfcgy(licenseKey, product), isValid, product.xtefqm, DateTime.UtcNow.AddDays(StatusValidDays));
                status.mjcfdz();
                if (!isValid)
                    IronSoftware.Logger.Log("[❌] Ironpdf Authentication Failure!", ConsoleColor.DarkYellow);
            }
        }

        /// <summary>
        /// Returns false, which skips the whole check, when foglhb() is false. A cached status with
        /// xtovsn true and xtovso false skips validation only when its ixwejm equals licenseKey;
        /// any other state means validation runs.
        /// </summary>
        private static bool NeedsValidation(string licenseKey, rhruzb product)
        {
            if (!foglhb())
            {
                IronSoftware.Logger.Log("[❌] Ironpdf Authentication Failure!", ConsoleColor.DarkYellow);
                return false;
            }

            if (projectInfo == null)
                projectInfo = rhrvjl.kcfcgy(licenseKey, product);

            if (status == null)
                status = rhrvio.shmuvr(product.xtefqm ?? "", projectInfo);

            if (status is { xtovsn: true, xtovso: false })
            {
                return status.ixwejm != licenseKey;
            }

            return true;
        }
        
        /// <summary>
        /// Returns true only for a success status code with a body that is neither empty nor the
        /// literal "200". Anything else returns false, including timeouts and malformed URLs, which
        /// throw and are caught below.
        /// </summary>
        private static async Task<bool> ValidateStatusAsync()
        {
            HttpClient client = null;
            try
            {
                IronSoftware.Logger.Log("[🔑] Validating License Status!", ConsoleColor.DarkYellow);
               
                client = new HttpClient();
                client.Timeout = wslqwv;
                // An environment variable, when set, overrides the default URL.
                var fullUrl = Environment.GetEnvironmentVariable(ServiceUrlVariable) ?? DefaultServiceUrl;
                // Each identifier is URI-escaped, and a null projectInfo or null member becomes an
                // empty parameter value.
                var query = rhrviz.ktoihd(fullUrl)
                          + "?" + "projectId=" + Uri.EscapeDataString(projectInfo?.xmbcda ?? "")
                          + "&" + "machineId=" + Uri.EscapeDataString(projectInfo?.sjbadj ?? "")
                          + "&" + "softwareKey=" + Uri.EscapeDataString(projectInfo?.sjbadl ?? "");
                // The final URI is fullUrl, then ktoihd(fullUrl), then the query string, in that
                // order.
                var req = new HttpRequestMessage { Method = HttpMethod.Get, RequestUri = new Uri(fullUrl + query) };
                HttpResponseMessage res = await client.SendAsync(req).ConfigureAwait(false);
                IronSoftware.Logger.Log("[✔️] GET Response: " + res.StatusCode, ConsoleColor.DarkYellow);

                if (!res.IsSuccessStatusCode)
                {
                    IronSoftware.Logger.Log("[❌] Ironpdf Authentication Failure ❌ Error", ConsoleColor.DarkYellow);
                    return false;
                }

                var resultString = await res.Content.ReadAsStringAsync().ConfigureAwait(false);
                IronSoftware.Logger.Log("[✔️] GET Response Result: " + resultString, ConsoleColor.DarkYellow);
                if (string.IsNullOrEmpty(resultString) || resultString == "200")
                {
                    IronSoftware.Logger.Log("[❌] Ironpdf Authentication Failure ❌ No license found", ConsoleColor.DarkYellow);
                    return false;
                }

                IronSoftware.Logger.Log("[✔️]  Ironpdf Authentication Success ✔️", ConsoleColor.DarkYellow);
                return true;
            }
            catch (Exception exception)
            {
                // Before logging, the exception message goes through rhrviz.ktoihc with a map from
                // the default URL to a placeholder name.
                string error = rhrviz.ktoihc(exception.Message, new Dictionary<string, string>
                {
                    { DefaultServiceUrl, "SERVICE_URL" }
                });
                IronSoftware.Logger.Log("[❌] Ironpdf Authentication Failure ❌ " + error, ConsoleColor.DarkYellow);
                return false;
            }
            finally
            {
                // client is still null if the try failed before construction; this disposal runs
                // on every exit path.
                client?.Dispose();
            }
        }

        /// <summary>
        /// Posts projectInfo.ugombf(false) as UTF-8 JSON to the service URL itself, with no query
        /// string. Returns false for a success status code, and true for a non-success code or any
        /// caught exception; foglgz stores this value as the status success flag.
        /// </summary>
        private static async Task<bool> RequestLicenseAsync(string licenseKey, rhruzb product)
        {
            if (projectInfo == null)
                projectInfo = rhrvjl.kcfcgy(licenseKey, product);

            HttpClient client = null;
            try
            {
                IronSoftware.Logger.Log("[🔑] Requesting License key!", ConsoleColor.DarkYellow);
                client = new HttpClient();
                client.Timeout = wslqwv;

                HttpContent content = new StringContent(projectInfo.ugombf(false), Encoding.UTF8, "application/json");
                var url = Environment.GetEnvironmentVariable(ServiceUrlVariable) ?? DefaultServiceUrl;
                var request = new HttpRequestMessage { Method = HttpMethod.Post, RequestUri = new Uri(url), Content = content };
                var response = await client.SendAsync(request).ConfigureAwait(false);
                IronSoftware.Logger.Log("[✔️] POST Response: " + response.StatusCode, ConsoleColor.DarkYellow);

                if (!response.IsSuccessStatusCode)
                {
                    IronSoftware.Logger.Log("[❌] Ironpdf Authentication ❌ Failure", ConsoleColor.DarkYellow);
                    return true;
                }

                return false;
            }
            catch (Exception exception)
            {
                string error = rhrviz.ktoihc(exception.Message, new Dictionary<string, string>
                {
                    { DefaultServiceUrl, "SERVICE_URL" }
                });
                IronSoftware.Logger.Log("[❌] Ironpdf Authentication Failure ❌ " + error, ConsoleColor.DarkYellow);
                return true;
            }
            finally
            {
                client?.Dispose();
            }
        }
    }

    /// <summary>
    /// Usage record that holds a list of rhrvjk entries together with a license key and a product
    /// name.
    /// </summary>
    [rhrvjp("ApiUsage")]
    [rhrvjq(true)]
    internal class rhrvin : rhrvjo<rhrvin>
    {
        private List<rhrvjk> apiUsageDataList;

        [JsonProperty("ApiUsageDataList")]
        public List<rhrvjk> vtjyum { get => apiUsageDataList; set => apiUsageDataList = value; }

        /// <summary>
        /// Needs non-empty ixwejm and ixwejn, at least one usage entry, and ixwejq equal to a fresh
        /// shmuvs(). A null or empty list makes it false even when ixwejq matches.
        /// </summary>
        [JsonIgnore]
        public override bool xtovsn
        {
            get
            {
                if ((ixwejm?.Length ?? 0) == 0 || (ixwejn?.Length ?? 0) == 0)
                {
                    return false;
                }

                if (vtjyum != null && vtjyum.Count > 0 && ixwejq != null)
                {
                    return ixwejq == shmuvs();
                }

                return false;
            }
        }

        [JsonIgnore]
        public override string xtovsp { get => dateStamp; set => dateStamp = value; }

        /// <summary>
        /// Concatenates each entry's xnqwwr and xnqwws in list order, then ixwejm, ixwejn, ixwejo
        /// and ixwejp, with no separators, and passes the text through rhrvis.ostxiq. Reordering
        /// the list therefore changes the input string.
        /// </summary>
        public override string shmuvs()
        {

            var stringB = new StringBuilder();
            if (vtjyum != null)
            {
                foreach (rhrvjk item in vtjyum)
                {
                    stringB.Append(item.xnqwwr);
                    stringB.Append(item.xnqwws);
                }
            }

            stringB.Append(ixwejm);
            stringB.Append(ixwejn);
            stringB.Append(ixwejo);
            stringB.Append(ixwejp);
            return rhrvis.ostxiq(stringB.ToString());
        }

        /// <summary>
        /// The parameterless constructor keeps this yyyyMMdd stamp; the three-argument constructor
        /// overwrites it with MM/dd/yyyy. Both use local time.
        /// </summary>
        private string dateStamp = DateTime.Now.ToString("yyyyMMdd");

        public rhrvin()
        {
        }

        public rhrvin(string licenseKey, string productName, List<rhrvjk> usageData)
        {
            dateStamp = DateTime.Now.ToString("MM/dd/yyyy");
            ixwejm = licenseKey;
            ixwejn = productName;
            vtjyum = usageData;
            // Assigned last, after the fields it reads are set, so xtovsn can hold right after
            // construction.
            ixwejq = shmuvs();
        }
    }

    /// <summary>
    /// Status record keyed by machine and project identifiers, with xtovsp giving
    /// "machine|project", and a response of SUCCESS or FAILED.
    /// </summary>
    [rhrvjp("DevStatus")]
    [rhrvjq(false)]
    internal class rhrvio : rhrvjo<rhrvio>
    {
        private string machineId;

        [JsonProperty("MachineId")]
        public string xtovsk { get => machineId; set => machineId = value; }

        private string projectId;

        [JsonProperty("ProjectId")]
        public string xtovsl { get => projectId; set => projectId = value; }

        [JsonIgnore]
        public override string xtovsp { get => xtovsk + "|" + xtovsl; }

        private string response;

        [JsonProperty("Response")]
        public string xtovsm { get => response; set => response = value; }

        [JsonIgnore]
        public override bool xtovso
        {
            get
            {
                if (ixwejp.HasValue)
                {

                    if (xtovsm != null && xtovsm != coqbga)
                    {
                        return xtovsm != coqbfz || ixweju;
                    }

                    var isExpired = ixwejp?.AddSeconds(ExpirySeconds) < DateTime.UtcNow;
                    return isExpired == true;
                }

                return true;
            }
        }

        public static readonly string coqbfz = "SUCCESS";
        public static readonly string coqbga = "FAILED";
        [JsonIgnore]
        public override bool xtovsn
        {
            get
            {
                if (!string.IsNullOrEmpty(ixwejm) && !string.IsNullOrEmpty(xtovsm)
                                                 && !string.IsNullOrEmpty(ixwejn) && ixwejo != null
                                                 && !string.IsNullOrEmpty(ixwejq) && ixwejq == shmuvs())
                {
                    return xtovsm == coqbfz;
                }

                return false;
            }
        }

        private static readonly int ExpirySeconds = 1271;

        public rhrvio()
        { }

        /// <summary>
        /// ixwejm takes info.xmbcda, the value the GET sends as projectId. The integrity value
        /// ixwejq is computed last, after every field it reads.
        /// </summary>
        public rhrvio(rhrvjl info, bool isSuccess, string productName, DateTime createdAt)
        {
            ixwejm = info.xmbcda;
            xtovsk = info.sjbadj;
            xtovsl = info.sjbadl;
            xtovsm = isSuccess ? coqbfz : coqbga;
            ixwejn = productName;
            ixwejo = createdAt;
            ixwejq = shmuvs();
        }

        /// <summary>
        /// Joins seven fields with '|' in fixed order; a null ixwejp becomes an empty final
        /// segment.
        /// </summary>
        public override string shmuvs()
        {
            string data = $"{ixwejm}|{xtovsm}|{ixwejn}|{xtovsk}|{xtovsl}|{ixwejo}|{ixwejp}";
            return rhrvis.ostxiq(data);
        }
        /// <summary>
        /// Passes the product name and a "machine|project" key to mjcfdx; this is the same shape
        /// that xtovsp produces.
        /// </summary>
        internal static rhrvio shmuvr(string productName, rhrvjl info)
        {
            return mjcfdx(productName, $"{info.sjbadj}|{info.sjbadl}");
        }
    }
}
