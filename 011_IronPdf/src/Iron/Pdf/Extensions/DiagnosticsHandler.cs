/*
 * Counts calls per method in one shared record and, on a repeating timer, moves those counts into
 * a JSON file and posts the file's content to an endpoint. Each tick saves and clears the counts,
 * starting a numbered file once the size threshold is reached. It then starts an unawaited upload
 * that reads and empties the file. On a failed response or an exception, the upload writes the
 * parsed content back. One lock serializes access to the counts and the file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using IronPdf;

namespace Iron.Pdf.Extensions;

/// <summary>
///     Helper class to manage diagnostic data collection and transmission for IronPDF.
/// </summary>
internal static class DiagnosticsHandler
{
    private static readonly string DiagnosticsApiUrl = "https://diagnostics.example/api/log";
    /// <summary>
    /// Guards both UsageData and the file, so a counter update never interleaves with the save that
    /// clears the counts.
    /// </summary>
    private static readonly object Lock = new();
    private static readonly UsageData UsageData = new();

    private static Timer _logTimer;

    /// <summary>
    /// Also the initial delay, so the first tick comes one period after the timer starts.
    /// </summary>
    private static int _timerPeriodMs = 15 * 1000;
    private static long _diagnosticFileSizeThresholdBytes = 5 * 1024 * 1024; // set to 5MB

    private static TimeSpan _logTimeout = TimeSpan.FromSeconds(8);

    public static string LicenseKey
    {
        get => UsageData.LicenseKey;
        set => UsageData.LicenseKey = value;
    }

    /// <summary>
    /// Megabytes over a byte field: setting 2.5 stores 2,621,440 bytes, and the default 5,242,880
    /// bytes reads back as 5.
    /// </summary>
    public static decimal DiagnosticFileSizeThreshold
    {
        get => _diagnosticFileSizeThresholdBytes / 1024 / 1024;
        set
        {
            IronSoftware.Logger.Log($"Setting Diagnostic File Size Threshold to {value}",
                ConsoleColor.DarkYellow);
            _diagnosticFileSizeThresholdBytes = (long)(value * 1024 * 1024);
        }
    }

    public static TimeSpan LogTimeout
    {
        get => _logTimeout;
        set
        {
            IronSoftware.Logger.Log($"Setting Log Timeout to {value.Seconds} seconds",
                ConsoleColor.DarkYellow);
            _logTimeout = value;
        }
    }

    /// <summary>
    /// Seconds over a millisecond field: the default 15,000 reads as 15. Setting 30 stores 30,000
    /// and reschedules a running timer; a stopped timer picks the new value up at the next
    /// StartTimer.
    /// </summary>
    public static decimal TimerPeriod
    {
        get => _timerPeriodMs / 1000;
        set
        {
            IronSoftware.Logger.Log($"Setting Timer Period to {value} seconds", ConsoleColor.DarkYellow);
            _timerPeriodMs = (int)(value * 1000);

            // Restart the timer with the new period
            _logTimer?.Change(_timerPeriodMs, _timerPeriodMs);
        }
    }

    public static string FilePath { get; } = Path.Combine(AppDataHelper.GetAppDataFolderPath("Telemetry"),
        "diagnostics.txt");

    /// <summary>
    ///     Initializes the diagnostics system.
    /// </summary>
    public static void Initialize(string licenseKey, ProductInformation productInformation)
    {
        LicenseKey = licenseKey;
        StartTimer();

        string productName = productInformation.ThisAssemblyName;

        var logMessage = "Initializing " + productName + " Diagnostics ({ " +
                         $"TimerPeriod: {TimerPeriod} sec" +
                         $", DiagnosticFileSizeThreshold: {DiagnosticFileSizeThreshold} MB" +
                         $", LogTimeout: {LogTimeout.Seconds} sec" +
                         " })";

        IronSoftware.Logger.Log(logMessage, ConsoleColor.DarkYellow);
    }

    /// <summary>
    ///     Logs the API call and updates the diagnostic data.
    /// </summary>
    /// <param name="callerMethod">The method that made the API call.</param>
    public static void LogApiCall(MethodBase callerMethod)
    {
        // The key has the form "Assembly::Type::Method", e.g. "App::Report::Build".
        var methodName = GenerateMethodName(callerMethod);

        lock (Lock)
        {
            UsageData.IncrementApiCallCount(methodName);
        }
    }

    /// <summary>
    ///     Gets the number of recorded calls for the specified method.
    /// </summary>
    /// <param name="methodName">The name of the method.</param>
    public static int GetApiCallsCount(string methodName)
    {
        lock (Lock)
        {
            return UsageData.GetApiCallsCount(methodName);
        }
    }

    /// <summary>
    ///     Generates the method name for API call logging.
    /// </summary>
    /// <param name="callerMethod">The method that made the API call.</param>
    /// <returns>A string representing the method name.</returns>
    private static string GenerateMethodName(MethodBase callerMethod)
    {
        return callerMethod.DeclaringType.Assembly.GetName().Name +
               "::" +
               callerMethod.DeclaringType.Name +
               "::" +
               callerMethod.Name;
    }

    /// <summary>
    ///     Sends the diagnostic data to a remote server.
    /// </summary>
    private static void SendDiagnosticDataToServer(object state)
    {
        IronSoftware.Logger.Log("Sending diagnostic data", ConsoleColor.DarkYellow);
        SaveDataToFile(new List<UsageData> { UsageData });
        // Discarding the task lets the callback return at once, and the async method catches its
        // own errors.
        _ = SendDiagnosticDataToServerAsync();
    }

    private static void SaveDataToFile(List<UsageData> dataList)
    {
        // UsageData.FromJson returns null for content that parses neither as a list nor as one
        // record, so such content is dropped.
        if (dataList == null)
        {
            return;
        }

        try
        {
            lock (Lock)
            {
                if (File.Exists(FilePath))
                {
                    var fileInfo = new FileInfo(FilePath);
                    // At or above the threshold the full file is left untouched and the data goes
                    // to the first unused numbered name, e.g. diagnostics_1.txt.
                    if (fileInfo.Length >= _diagnosticFileSizeThresholdBytes)
                    {
                        var fileName = RenameFileWithIncrement(FilePath);
                        WriteNewDataToFile(fileName, dataList);
                    }
                    else
                    {
                        AppendDataToFile(FilePath, dataList);
                    }
                }
                else
                {
                    WriteNewDataToFile(FilePath, dataList);
                }

                // Clearing inside the same lock keeps saved counts from being saved again next
                // tick.
                UsageData.Clear();
            }
        }
        catch (Exception ex)
        {
            IronSoftware.Logger.Log($"Error while saving data to file: {ex.Message}",
                ConsoleColor.DarkYellow);
        }
    }

    private static async Task SendDiagnosticDataToServerAsync()
    {
        var fileContent = "";
        try
        {
            IronSoftware.Logger.Log("Sending diagnostic data ...", ConsoleColor.DarkYellow);
            using HttpClient httpClient = new();
            httpClient.Timeout = _logTimeout; // Set the desired timeout
            // Reading and emptying under one lock stops a concurrent save from adding data between
            // the read and the truncation, which would otherwise be lost.
            lock (Lock)
            {
                fileContent = File.ReadAllText(FilePath);

                // rest the file
                File.WriteAllText(FilePath, "");
            }

            HttpContent content = new StringContent(fileContent, Encoding.UTF8, "application/json");

            HttpResponseMessage response = await httpClient.PostAsync(DiagnosticsApiUrl, content);
            IronSoftware.Logger.Log($"Response: {response.StatusCode}", ConsoleColor.DarkYellow);

            // Handle the response if needed
            if (!response.IsSuccessStatusCode)
            {
                IronSoftware.Logger.Log("Not succeeded, appending data to file.",
                    ConsoleColor.DarkYellow);
                // The reparse drops records whose ApiCallCounts are empty before writing back.
                SaveDataToFile(UsageData.FromJson(fileContent));
            }
        }
        catch (Exception ex)
        {
            IronSoftware.Logger.Log($"Failed to send diagnostic data: {ex.Message}",
                ConsoleColor.DarkYellow);

            // Only content already taken from the file is restored. If the failure came before the
            // read, nothing was removed.
            if (!string.IsNullOrEmpty(fileContent)) SaveDataToFile(UsageData.FromJson(fileContent));
        }
    }

    private static void WriteNewDataToFile(string filePath, List<UsageData> dataList)
    {
        IronSoftware.Logger.Log($"Writing diagnostic data to new file: {filePath}", ConsoleColor.DarkYellow);
        var json = UsageData.ListToJson(dataList);
        File.WriteAllText(filePath, json);
    }

    private static void AppendDataToFile(string filePath, List<UsageData> dataList)
    {
        IronSoftware.Logger.Log($"Appending diagnostic data to file: {filePath}", ConsoleColor.DarkYellow);
        // Rewriting the whole list keeps the file a single JSON array. An unreadable file counts
        // as empty.
        var existingData = ReadDataFromFile(filePath) ?? new List<UsageData>();
        existingData.AddRange(dataList);
        var json = UsageData.ListToJson(existingData);
        File.WriteAllText(filePath, json);
    }

    private static List<UsageData> ReadDataFromFile(string filePath)
    {
        var fileContent = File.ReadAllText(filePath);
        return UsageData.FromJson(fileContent);
    }

    /// <summary>
    /// Moves nothing. It returns the first "name_N.ext" in the same folder that does not exist,
    /// counting up from 1.
    /// </summary>
    private static string RenameFileWithIncrement(string filePath)
    {
        var directory = Path.GetDirectoryName(filePath);
        var fileName = Path.GetFileNameWithoutExtension(filePath);
        var extension = Path.GetExtension(filePath);
        var newFilePath = filePath;
        var counter = 1;

        while (File.Exists(newFilePath))
        {
            newFilePath = Path.Combine(directory, fileName + "_" + counter + extension);
            counter++;
        }

        return newFilePath;
    }

    /// <summary>
    ///     Manages the diagnostic timer.
    /// </summary>
    public static void StartTimer()
    {
        // Only the first call creates a timer, until StopTimer nulls the field.
        if (_logTimer == null)
            _logTimer = new Timer(SendDiagnosticDataToServer, null, _timerPeriodMs, _timerPeriodMs);
    }

    public static void StopTimer()
    {
        if (_logTimer == null) return;
        _logTimer.Dispose();
        _logTimer = null;
    }
}
