/*
 * Loads hyphenation pattern and exception text from an http or https URL or from a local file.
 * Each source goes through LoadFromSource, which picks the path by URI scheme and checks the text
 * before returning it. A file must exist, end in .txt or .tex and stay within the size cap. A URL
 * host is resolved first and refused if any address is loopback, private or link-local; redirects
 * are followed one at a time with the same check, and the response must be plain text or CSV.
 */
namespace Iron.Pdf.Extensions;

using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Net.Http;
using System.Net;
using System.Net.Sockets;

internal class LocalHyphenationLoaderBridge : IHyphenationLoader
{
    private readonly string _patternSource;
    private readonly string _exceptionSource;
    /// <summary>
    /// 5242880 bytes is 5 × 1024 × 1024; this cap applies to the file size and to the HTTP response
    /// buffer.
    /// </summary>
    private const long MAX_CONTENT_SIZE = 5242880L;
    /// <summary>
    /// Compared with the lowercased extension, so "patterns.TEX" passes and "patterns.dat" is
    /// refused.
    /// </summary>
    private static readonly string[] AllowedExtensions = [".txt", ".tex"];

    public LocalHyphenationLoaderBridge(string patternSource, string exceptionSource)
    {
        _patternSource = patternSource;
        _exceptionSource = exceptionSource;
    }

    public string LoadHyphenationPatterns()
    {
        return LoadFromSource(_patternSource, "Pattern");
    }

    public string LoadExceptions()
    {
        return LoadFromSource(_exceptionSource, "Exception");
    }

    private string LoadFromSource(string source, string dataType)
    {
        // A null or blank source yields empty text without any file or network access.
        if (string.IsNullOrWhiteSpace(source))
        {
            return string.Empty;
        }

        string content;

        // Only absolute URIs with an http or https scheme go to the network; any other source,
        // such as a relative path, is read as a file path.
        if (Uri.TryCreate(source, UriKind.Absolute, out Uri uri) &&
            (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
        {
            // Load from URL
            content = SecureLoadFromUrl(uri);
        }
        else
        {
            // Load from file path
            content = LoadFromPath(source);
        }

        // Validate the loaded content
        ValidateContent(content, dataType);

        return content;
    }

    private static string LoadFromPath(string filePath)
    {
        // Relative paths resolve against the process's current directory.
        string fullPath = Path.GetFullPath(filePath);

        if (!File.Exists(fullPath))
        {
            throw new FileNotFoundException($"Hyphenation file not found: {fullPath}");
        }

        // Basic security: ensure the file has expected extension
        string extension = Path.GetExtension(fullPath).ToLowerInvariant();
        if (!AllowedExtensions.Contains(extension))
        {
            throw new InvalidOperationException($"Invalid file extension: {extension}. Expected one of: {string.Join(", ", AllowedExtensions)}");
        }

        // Check file size to prevent extremely large files (5 MB limit)
        var fileInfo = new FileInfo(fullPath);
        // The check is strictly greater-than, so a file of exactly 5242880 bytes is accepted.
        if (fileInfo.Length > MAX_CONTENT_SIZE)
        {
            throw new InvalidOperationException($"File too large: {fullPath}. Maximum allowed: {MAX_CONTENT_SIZE / (1024 * 1024)} MB");
        }

        return File.ReadAllText(fullPath, Encoding.UTF8);
    }

    public static string SecureLoadFromUrl(Uri url)
    {
        // Validate URL is not pointing to internal/private networks
        ValidateUrl(url);

        // Redirects are followed below, so that every address a redirect leads to is checked too.
        using var handler = new HttpClientHandler { AllowAutoRedirect = false };
        // The handler has automatic redirects off so the loop below sees every 3xx response.
        using var httpClient = new HttpClient(handler);
        httpClient.Timeout = TimeSpan.FromSeconds(30);
        // A response body larger than MAX_CONTENT_SIZE makes the request fail instead of being
        // read in full.
        httpClient.MaxResponseContentBufferSize = MAX_CONTENT_SIZE;

        // Set a reasonable User-Agent
        httpClient.DefaultRequestHeaders.Add("User-Agent", "HyphenationPatternLoader/1.0");

        try
        {
            var response = httpClient.GetAsync(url).GetAwaiter().GetResult();
            // Runs only while the status is 300–399 with a Location header and fewer than
            // MaxAutomaticRedirections hops have been taken; a relative Location such as "/b.txt"
            // resolves against the current URL.
            for (int redirects = 0; redirects < handler.MaxAutomaticRedirections && (int)response.StatusCode >= 300 && (int)response.StatusCode < 400 && response.Headers.Location != null; redirects++)
            {
                var target = new Uri(url, response.Headers.Location);
                if (target.Scheme != Uri.UriSchemeHttp && target.Scheme != Uri.UriSchemeHttps)
                {
                    // Leaving the loop on a non-http target, or after running out of hops, keeps
                    // the 3xx response, so EnsureSuccessStatusCode throws and the caller gets an
                    // InvalidOperationException.
                    break;
                }
                // Each redirect target is resolved and checked before it is requested, and the
                // earlier response is disposed before being replaced.
                ValidateUrl(target);
                response.Dispose();
                url = target;
                response = httpClient.GetAsync(url).GetAwaiter().GetResult();
            }
            response.EnsureSuccessStatusCode();

            // Validate content type
            string? contentType = response.Content.Headers.ContentType?.MediaType;
            // Only MediaType is checked, so "text/plain; charset=utf-8" passes and a missing
            // Content-Type header fails.
            if (!IsValidContentType(contentType))
            {
                throw new InvalidOperationException($"Invalid content type: {contentType}. Expected text content.");
            }

            return response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
        }
        catch (HttpRequestException ex)
        {
            // Only HttpRequestException is wrapped; errors from ValidateUrl and from the
            // content-type check propagate unchanged, and the message names the last URL
            // requested.
            throw new InvalidOperationException($"Failed to load hyphenation data from URL: {url}", ex);
        }
    }

    private void ValidateContent(string content, string dataType)
    {
        if (string.IsNullOrWhiteSpace(content))
        {
            return; // Empty content is valid
        }
        // Content is rejected if it has a null character, a line over 10000 characters, or
        // script-like text; blank content is accepted without these checks.
        if (content.Contains('\0'))
        {
            throw new InvalidDataException($"{dataType} data contains null bytes, which is not allowed");
        }

        // Check for reasonable line lengths (prevent very long single lines)
        if (content.Split('\n').Any(line => line.Length > 10000))
        {
            throw new InvalidDataException($"{dataType} data contains unreasonably long lines");
        }

        // Basic check for potential script injection patterns
        if (System.Text.RegularExpressions.Regex.IsMatch(content, @"<script|javascript:|data:", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
        {
            throw new InvalidDataException($"{dataType} data contains potentially malicious content");
        }
    }

    private static bool IsValidContentType(string? contentType)
    {
        if (string.IsNullOrWhiteSpace(contentType))
        {
            return false; // Disregard empty or whitespace content types
        }

        string[] validTypes = ["text/plain", "text/csv"];

        // Prefix match without regard to case, so "TEXT/PLAIN" is accepted.
        return validTypes.Any(type => contentType.StartsWith(type, StringComparison.OrdinalIgnoreCase));
    }

    private static void ValidateUrl(Uri url)
    {
        // Prevent SSRF attacks by blocking internal networks
        try
        {
            // Every address the host resolves to must pass; a single internal address rejects the
            // URL.
            IPAddress[] hostAddresses = Dns.GetHostAddresses(url.Host);
            foreach (IPAddress address in hostAddresses)
            {
                if (IsInternalAddress(address))
                {
                    throw new UnauthorizedAccessException($"Access to internal network address is not allowed: {address}");
                }
            }
        }
        catch (SocketException)
        {
            // A resolution failure becomes InvalidOperationException; the
            // UnauthorizedAccessException above is not a SocketException and passes through.
            throw new InvalidOperationException($"Cannot resolve hostname: {url.Host}");
        }
    }

    private static bool IsInternalAddress(IPAddress address)
    {
        if (address.IsIPv4MappedToIPv6)
        {
            address = address.MapToIPv4();
        }

        // Check for loopback
        if (IPAddress.IsLoopback(address))
        {
            return true;
        }

        // Check for private ranges
        byte[] bytes = address.GetAddressBytes();

        // IPv4 private ranges
        if (address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
        {
            // 10.0.0.0/8
            if (bytes[0] == 10)
            {
                return true;
            }
            // 172.16.0.0/12
            if (bytes[0] == 172 && bytes[1] >= 16 && bytes[1] <= 31)
            {
                return true;
            }
            // 192.168.0.0/16
            if (bytes[0] == 192 && bytes[1] == 168)
            {
                return true;
            }
            // 169.254.0.0/16 (link-local)
            if (bytes[0] == 169 && bytes[1] == 254)
            {
                return true;
            }
            // 127.0.0.0/8 (loopback) - already handled above but just in case
            if (bytes[0] == 127)
            {
                return true;
            }
        }
        // IPv6 private ranges
        else if (address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6)
        {
            // fc00::/7 (unique local)
            if ((bytes[0] & 0xfe) == 0xfc)
            {
                // Masking with 0xfe ignores the lowest bit, so a first byte of either fc or fd
                // matches.
                return true;
            }
            // fe80::/10 (link-local)
            if (bytes[0] == 0xfe && (bytes[1] & 0xc0) == 0x80)
            {
                // The mask keeps the top two bits of the second byte, so fe followed by 0x80
                // through 0xbf matches.
                return true;
            }
            // ::1 (loopback) - already handled above
        }

        // Any other address, IPv4 or IPv6, counts as not internal.
        return false;
    }
}
