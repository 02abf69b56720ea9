using System;
using Newtonsoft.Json;
using System.Text;
using System.ComponentModel;
using IronPdf.Extensions;

namespace IronPdf.Threading
{
    /// <summary>
    /// Powers the universal rendering endpoint for all it's use cases.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class UniversalRenderJob
    {
        /// <summary>
        /// path for IronPDF to use as it's output and temp directory
        /// </summary>
        public string Installation_TempFolderPath;
        /// <summary>
        /// E.g;"YOUR-LICENSE-KEY"
        /// </summary>
        public string License_LicenseKey;
        /// <summary>
        /// The URL to use as the master directory for AJAX, IMAGES, CSS, JAVASCRIPT and other linked resources.
        /// </summary>
        public string AbsoluteUri;
        /// <summary>
        /// The HTML 
        /// </summary>
        public string Html;

        /// <summary>
        /// The expected textual encoding of any supplied HTML.  If not set, defaults to "utf-8"
        /// </summary>
        public string HtmlEncoding;
        /// <summary>
        /// Options defining how the web page is to be rendered and what end product to produce.
        /// </summary>
        public PdfPrintOptions Options;

        /// <summary>
        /// Network login credentials for rendering password-protected URLs
        /// </summary>
        public HttpLoginCredentials Credentials;

        /// <summary>
        /// Execute the render job
        /// </summary>
        public byte[] DoRemoteRender()
        {
            bool renderFlag = false;
            return RenderJobExecutor.ExecuteRender(this, renderFlag);
        }

        /// <summary>
        /// Prepares the job from a string
        /// </summary>
        /// <param name="json">JSON representation of complete render job</param>
        /// <returns>Render job prepared</returns>
        public static UniversalRenderJob FromString(string json)
        {
            JsonSerializerSettings settings = new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.None };

            UniversalRenderJob job = JsonConvert.DeserializeObject<UniversalRenderJob>(json, settings);
            try
            {
                job.Options.InputEncoding = Encoding.GetEncoding(job.HtmlEncoding);
            }
            catch
            {
                job.Options.InputEncoding = Encoding.UTF8;
                string message = "";
                ConsoleWriter.WriteLine(message, ConsoleColor.DarkYellow);

                // The encoding name could not be resolved. Revert to default: UTF8
            }
            return job;
        }

        /// <summary>
        /// Serializes this job to JSON.
        /// Will include the html encoding as well.
        /// </summary>
        /// <returns>a string represention of this object</returns>
        public override string ToString()
        {
            try
            {
                HtmlEncoding = Options.InputEncoding.WebName;
            }
            catch
            {
                string message = "";
                ConsoleWriter.WriteLine(message, ConsoleColor.DarkYellow);
            }
            JsonSerializerSettings settings = new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.Auto };
            string json = JsonConvert.SerializeObject(this, settings);
            return json;
        }
    }
}
