/*
 * Holds the fully qualified XML names for one logging vocabulary, each built once by appending a
 * local name to a single shared namespace. Code that reads or writes these log documents can then
 * compare names as values instead of rebuilding strings. Every field is a static readonly XName
 * created during type initialization, and the class keeps no other state. Several fields resolve
 * to the same local name, so they are equal values that differ only in the field name a caller
 * uses.
 */
using System;
using System.IO;
using System.Numerics;
using System.Collections.Immutable;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using System.Dynamic;
using System.IO.Compression;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.NetworkInformation;
using System.Net.Security;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Web;
using System.Xml.Linq;

namespace Iron.Pdf.Extensions;

/// <summary>
/// Being static with only readonly fields, the class is fully initialized before first use, and its
/// names can be shared across threads without extra locking.
/// </summary>
internal static class LogXmlNames
{
    /// <summary>
    /// Static initializers run in declaration order, so this field must stay above every name built
    /// from it; a field moved above it would combine a null namespace with a string and fail during
    /// type initialization.
    /// </summary>
    public static readonly XNamespace LogNamespace = "http://proquest.safaribooksonline.com/ns/oreilly/log/0.9";

    /// <summary>
    /// Equal to EncodedLog because both use the local name "log", so a query for either matches the
    /// same elements.
    /// </summary>
    public static readonly XName Log = LogNamespace + "log";

    public static readonly XName UsingPlatform = LogNamespace + "usingPlatform";

    public static readonly XName UsingDevice = LogNamespace + "usingDevice";

    public static readonly XName UsingSystem = LogNamespace + "usingSystem";

    public static readonly XName UsingOrigin = LogNamespace + "usingOrigin";

    /// <summary>
    /// DeviceLanguage and ThreadLanguage produce this same name, so only an element's parent can
    /// tell which kind of language entry it is.
    /// </summary>
    public static readonly XName Language = LogNamespace + "language";

    public static readonly XName Program = LogNamespace + "program";

    public static readonly XName Node = LogNamespace + "node";

    public static readonly XName Timestamp = LogNamespace + "timestamp";

    /// <summary>
    /// Identical to PrivacyAddress; both resolve to "address" in this namespace.
    /// </summary>
    public static readonly XName Address = LogNamespace + "address";

    public static readonly XName Port = LogNamespace + "port";

    public static readonly XName Timeline = LogNamespace + "timeline";

    public static readonly XName Navigation = LogNamespace + "navigation";

    public static readonly XName Graph = LogNamespace + "graph";

    /// <summary>
    /// StackTraceLine, RequestLine and ThreadLine all equal this name, so a descendant search for
    /// any of them returns every "line" element in the document, whatever its parent.
    /// </summary>
    public static readonly XName Line = LogNamespace + "line";

    public static readonly XName Project = LogNamespace + "project";

    public static readonly XName File = LogNamespace + "file";

    public static readonly XName Framework = LogNamespace + "framework";

    /// <summary>
    /// EntryEvent resolves to the same "event" name, and EntryException and EntryExit likewise
    /// match Exception and Exit below.
    /// </summary>
    public static readonly XName Event = LogNamespace + "event";

    public static readonly XName Exception = LogNamespace + "exception";

    public static readonly XName Exit = LogNamespace + "exit";

    /// <summary>
    /// PrivacyEmail and EntryEmail are equal to this name.
    /// </summary>
    public static readonly XName Email = LogNamespace + "email";

    /// <summary>
    /// XName matching is case-sensitive, so "hyperLink" here will not match an element spelled
    /// "hyperlink".
    /// </summary>
    public static readonly XName HyperLink = LogNamespace + "hyperLink";

    public static readonly XName Console = LogNamespace + "console";

    public static readonly XName Memory = LogNamespace + "memory";

    public static readonly XName Trace = LogNamespace + "trace";

    public static readonly XName StackTrace = LogNamespace + "stackTrace";

    /// <summary>
    /// Same value as Line; a search under a stack trace element should stay within that element to
    /// avoid picking up request or thread lines.
    /// </summary>
    public static readonly XName StackTraceLine = LogNamespace + "line";

    public static readonly XName LogUser = LogNamespace + "logUser";

    public static readonly XName Privacy = LogNamespace + "privacy";

    public static readonly XName PrivacyEmail = LogNamespace + "email";

    public static readonly XName PrivacyAddress = LogNamespace + "address";

    public static readonly XName HostName = LogNamespace + "hostName";

    public static readonly XName Scrubbed = LogNamespace + "scrubbed";

    public static readonly XName Encoded = LogNamespace + "encoded";

    /// <summary>
    /// Aliases Log with the local name "log", so a nested encoded log element is found by the same
    /// name as the root.
    /// </summary>
    public static readonly XName EncodedLog = LogNamespace + "log";

    public static readonly XName LogEntry = LogNamespace + "logEntry";

    public static readonly XName Header = LogNamespace + "header";

    public static readonly XName Agent = LogNamespace + "agent";

    public static readonly XName Credentials = LogNamespace + "credentials";

    public static readonly XName Server = LogNamespace + "server";

    public static readonly XName LogDeviceCategory = LogNamespace + "logDeviceCategory";

    public static readonly XName Os = LogNamespace + "os";

    public static readonly XName Architecture = LogNamespace + "architecture";

    public static readonly XName TimeShift = LogNamespace + "timeShift";

    public static readonly XName HasScreenReader = LogNamespace + "hasScreenReader";

    public static readonly XName IsTablet = LogNamespace + "isTablet";

    public static readonly XName IsMobile = LogNamespace + "isMobile";

    public static readonly XName IsTouch = LogNamespace + "isTouch";

    public static readonly XName Colors = LogNamespace + "colors";

    public static readonly XName InputEvents = LogNamespace + "inputEvents";

    public static readonly XName AvailableScreen = LogNamespace + "availableScreen";

    public static readonly XName Hardware = LogNamespace + "hardware";

    public static readonly XName DocumentSize = LogNamespace + "documentSize";

    public static readonly XName WindowSize = LogNamespace + "windowSize";

    /// <summary>
    /// Equal to Language; the separate field only names the device context.
    /// </summary>
    public static readonly XName DeviceLanguage = LogNamespace + "language";

    public static readonly XName Platform = LogNamespace + "platform";

    public static readonly XName Vendor = LogNamespace + "vendor";

    public static readonly XName AppName = LogNamespace + "appName";

    public static readonly XName AppCodeName = LogNamespace + "appCodeName";

    public static readonly XName AppVersion = LogNamespace + "appVersion";

    public static readonly XName UserAgent = LogNamespace + "userAgent";

    public static readonly XName DisplayName = LogNamespace + "displayName";

    public static readonly XName Accounts = LogNamespace + "accounts";

    public static readonly XName Roles = LogNamespace + "roles";

    public static readonly XName Permissions = LogNamespace + "permissions";

    public static readonly XName Secrets = LogNamespace + "secrets";

    public static readonly XName Remote = LogNamespace + "remote";

    public static readonly XName Identity = LogNamespace + "identity";

    public static readonly XName Content = LogNamespace + "content";

    public static readonly XName Request = LogNamespace + "request";

    /// <summary>
    /// Equal to Line and the other "line" aliases.
    /// </summary>
    public static readonly XName RequestLine = LogNamespace + "line";

    public static readonly XName Column = LogNamespace + "column";

    public static readonly XName Source = LogNamespace + "source";

    public static readonly XName RunningThread = LogNamespace + "runningThread";

    /// <summary>
    /// Equal to Line; ThreadLanguage below is likewise equal to Language.
    /// </summary>
    public static readonly XName ThreadLine = LogNamespace + "line";

    public static readonly XName ThreadLanguage = LogNamespace + "language";

    public static readonly XName Library = LogNamespace + "library";

    public static readonly XName Location = LogNamespace + "location";

    /// <summary>
    /// The Entry-prefixed names that follow reuse local names already declared above (event,
    /// exception, exit, email, hyperLink), so they match the same elements as their unprefixed
    /// counterparts.
    /// </summary>
    public static readonly XName Entry = LogNamespace + "entry";

    public static readonly XName EntryEvent = LogNamespace + "event";

    public static readonly XName EntryException = LogNamespace + "exception";

    public static readonly XName EntryExit = LogNamespace + "exit";

    public static readonly XName EntryEmail = LogNamespace + "email";

    /// <summary>
    /// Equal to HyperLink, with the same case-sensitive spelling.
    /// </summary>
    public static readonly XName EntryHyperLink = LogNamespace + "hyperLink";
}
