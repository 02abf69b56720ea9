/*
 * Reports development usage to a remote endpoint and keeps the decision in a DevStatus record.
 * ShouldReport builds usageData and loads a saved DevStatus once, holding both in static fields; a
 * valid, unexpired status skips reporting unless it names a different project. ReportAsync then
 * asks the server through CheckUsageReportAsync whether a report is wanted and, if so, posts
 * usageData with SendUsageAsync. In both cases it saves a new DevStatus valid for
 * statusValidityDays. Both HTTP calls use RequestTimeout, let an environment variable replace
 * baseUrl, and turn exceptions into a log line and a constant result instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using SixLabors.ImageSharp;
using IronSoftware;
using Stream = System.IO.Stream;

namespace Iron.Pdf.Extensions;

internal static class DevUsageReporter
{
    private static DevStatus? devStatus;
    private static ntnmyv? usageData;
    private static readonly string urlKey = (string)ntnmzv.tsufsx(136797);
    private static readonly string urlHost = (string)ntnmzv.tsufsx(136594);
    private static readonly string baseUrl = (string)ntnmzv.tsufsx(136700) + urlHost + (string)ntnmzv.tsufsx(136677) + urlKey;
    private static TimeSpan requestTimeout = TimeSpan.FromSeconds(ntnmzw.tsuftd(8));
    private static readonly int statusValidityDays = (int)ntnmzw.tsufta(92);

    public static TimeSpan RequestTimeout
    {
        get { return requestTimeout; }
        // Only the Seconds component is logged, so a span of one minute thirty seconds logs 30
        // while the full span is applied.
        set
        {
            Logger.Log((string)ntnmzv.tsufsx(136936) + (string.Format((string)ntnmzv.tsufsx(136725), (object)value.Seconds)), (System.ConsoleColor)ntnmzw.tsufta(8));
            requestTimeout = value;
        }
    }
    
    public static async Task ReportAsync(string projectName, ntnmpg config)
    {
        if (!ShouldReport(projectName, config))
            return;
        // When no report is needed, a status is still saved, so a later ShouldReport call finds a
        // record for this project.
        bool reportNeeded = await CheckUsageReportAsync();
        if (!reportNeeded)
        {
            // usageData is normally filled by ShouldReport; the fallback builds it when
            // ShouldReport returned before doing so.
            devStatus = new DevStatus(usageData ?? ntnmyv.moyicj(projectName, config), ntnmzw.tsufta(0) != 0, config.ytajsi, DateTime.UtcNow.AddDays((double)statusValidityDays));
            devStatus.fhsuvc();
            return;
        }
        bool sent = await SendUsageAsync(projectName, config);
        // The saved status records whatever SendUsageAsync returned, and a warning is logged when
        // that value is false.
        devStatus = new DevStatus(usageData ?? ntnmyv.moyicj(projectName, config), sent, config.ytajsi, DateTime.UtcNow.AddDays((double)statusValidityDays));
        devStatus.fhsuvc();
        if (!sent)
            Logger.Log((string)ntnmzv.tsufsx(136666), (System.ConsoleColor)ntnmzw.tsufta(8));
    }

    private static bool ShouldReport(string projectName, ntnmpg config)
    {
        // Without an attached debugger, this returns before usageData or devStatus are touched, so
        // both may still be null in ReportAsync, which has fallbacks for usageData.
        if (!System.Diagnostics.Debugger.IsAttached)
        {
            Logger.Log((string)ntnmzv.tsufsx(136729), (System.ConsoleColor)ntnmzw.tsufta(8));
            return ntnmzw.tsufta(1) != 0;
        }
        if (usageData == null)
            usageData = ntnmyv.moyicj(projectName, config);
        if (devStatus == null)
            devStatus = DevStatus.Load(config.ytajsi ?? "", usageData);
        // A record that passes its hash check and is not stale decides by project name: the same
        // name skips reporting and a different name reports.
        if (devStatus != null && devStatus.tawfdz && (!devStatus.qwrkgu))
            return devStatus.ewwhan != projectName;
        return ntnmzw.tsufta(0) != 0;
    }

    private static async Task<bool> CheckUsageReportAsync()
    {
        try
        {
            IronSoftware.Logger.Log((string)ntnmzv.tsufsx(136495), (System.ConsoleColor)ntnmzw.tsufta(8));
            using HttpClient client = new HttpClient();
            client.Timeout = RequestTimeout;
            // Each query value is escaped separately, and null usage fields become empty strings,
            // so the URL can still be built when usageData is null.
            string path = (string)ntnmzv.tsufsx(136460) + Uri.EscapeDataString(usageData?.egscrp ?? "")
                                   + (string)ntnmzv.tsufsx(136561) + Uri.EscapeDataString(usageData?.vtbndy ?? "")
                                   + (string)ntnmzv.tsufsx(136547) + Uri.EscapeDataString(usageData?.vtbnea ?? "");
            string url = Environment.GetEnvironmentVariable((string)ntnmzv.tsufsx(136535)) ?? baseUrl;
            HttpRequestMessage httpRequestMessage = new HttpRequestMessage()
            {
                Method = HttpMethod.Get,
                RequestUri = new System.Uri(url + path)
            };
            HttpResponseMessage httpResponseMessage = await client.SendAsync(httpRequestMessage);
            IronSoftware.Logger.Log((string)ntnmzv.tsufsx(136375) + (string.Format((string)ntnmzv.tsufsx(136327), (object)httpResponseMessage.StatusCode)), (System.ConsoleColor)ntnmzw.tsufta(8));
            if (!httpResponseMessage.IsSuccessStatusCode)
            {
                IronSoftware.Logger.Log((string)ntnmzv.tsufsx(136447), (System.ConsoleColor)ntnmzw.tsufta(8));
                return ntnmzw.tsufta(0) != 0;
            }
            string responseContent = await httpResponseMessage.Content.ReadAsStringAsync();
            IronSoftware.Logger.Log((string)ntnmzv.tsufsx(136228) + responseContent + (string)ntnmzv.tsufsx(136195), (System.ConsoleColor)ntnmzw.tsufta(8));
            // An empty body and the sentinel string both give the same result as a failed status
            // code.
            if (String.IsNullOrEmpty(responseContent) || responseContent == (string)ntnmzv.tsufsx(136204))
            {
                IronSoftware.Logger.Log((string)ntnmzv.tsufsx(136319), (System.ConsoleColor)ntnmzw.tsufta(8));
                return ntnmzw.tsufta(0) != 0;
            }
            IronSoftware.Logger.Log((string)ntnmzv.tsufsx(136262), (System.ConsoleColor)ntnmzw.tsufta(8));
            return ntnmzw.tsufta(1) != 0;
        }
        catch (System.Exception ex)
        {
            // The exception message is passed to ntnmzh.yestzk with a map from urlHost and urlKey
            // to other strings before it is logged.
            string message = ntnmzh.yestzk(ex.Message, new Dictionary<string, string>
            {
                [urlHost] = (string)ntnmzv.tsufsx(136049),
                [urlKey] = (string)ntnmzv.tsufsx(136042)
            });
            IronSoftware.Logger.Log((string)ntnmzv.tsufsx(135850) + message + (string)ntnmzv.tsufsx(136195), (System.ConsoleColor)ntnmzw.tsufta(8));
            return ntnmzw.tsufta(0) != 0;
        }
    }

    private static async Task<bool> SendUsageAsync(string projectName, ntnmpg config)
    {
        // Covers the path where ShouldReport returned before creating usageData.
        if (usageData == null)
        {
            usageData = ntnmyv.moyicj(projectName, config);
        }
        try
        {
            Logger.Log((string)ntnmzv.tsufsx(135739), (ConsoleColor)ntnmzw.tsufta(8));
            using HttpClient client = new HttpClient();
            client.Timeout = RequestTimeout;
            // The body is usageData serialized by slkmgb and sent as UTF-8 with a content type
            // from tsufsx.
            var content = new StringContent(usageData.slkmgb(ntnmzw.tsufta(1) != 0), System.Text.Encoding.UTF8, (string)ntnmzv.tsufsx(135691));
            var url = Environment.GetEnvironmentVariable((string)ntnmzv.tsufsx(135800)) ?? baseUrl;
            var httpRequestMessage = new HttpRequestMessage()
            {
                Method = HttpMethod.Post,
                RequestUri = new System.Uri(url),
                Content = content,
            };
            var httpResponseMessage = await client.SendAsync(httpRequestMessage);
            Logger.Log((string)ntnmzv.tsufsx(135750) + (string.Format((string)ntnmzv.tsufsx(135574), (object)httpResponseMessage.StatusCode)), (ConsoleColor)ntnmzw.tsufta(8));
            // A non-success status gives the same constant-based result as the exception path,
            // which differs in form from the success return below.
            if (!httpResponseMessage.IsSuccessStatusCode)
            {
                Logger.Log((string)ntnmzv.tsufsx(135552), (ConsoleColor)ntnmzw.tsufta(8));
                return ntnmzw.tsufta(1) != 0;
            }
            return ntnmzw.tsufta(0) != 0;
        }
        catch (Exception ex)
        {
            string message = ntnmzh.yestzk(ex.Message, new Dictionary<string, string>
            {
                [urlHost] = (string)ntnmzv.tsufsx(135625),
                [urlKey] = (string)ntnmzv.tsufsx(135458)
            });
            Logger.Log((string)ntnmzv.tsufsx(135444) + message + (string)ntnmzv.tsufsx(135505), (ConsoleColor)ntnmzw.tsufta(8));
            return ntnmzw.tsufta(1) != 0;
        }
    }
}
