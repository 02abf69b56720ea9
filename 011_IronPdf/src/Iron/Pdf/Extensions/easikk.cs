/*
 * Loads custom hyphenation pattern or exception text from an http(s) URL or a local file. Load
 * picks the route by URI scheme. ReadLocalFile checks existence, extension and a size cap. nuxcny
 * refuses restricted addresses before the request and again on each socket it opens, caps the body
 * and requires a plain-text or octet-stream type. Both routes end in Validate, which rejects NUL
 * characters and HTML or script markers.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace Iron.Pdf.Extensions
{
    internal class easikk : easikl
    {
        private readonly string patternSource;
        private readonly string exceptionSource;
        /// <summary>
        /// 5,242,880 bytes is 5 × 1024 × 1024. It limits both local file size and the HTTP response
        /// buffer, and the error message divides it back to 5 MB.
        /// </summary>
        private const long MaxFileSize = 5242880;
        private static readonly string[] AllowedExtensions = new[] { ".tex", ".pat" };

        public easikk(string patternSource, string exceptionSource)
        {
            this.patternSource = patternSource;
            this.exceptionSource = exceptionSource;
        }

        /// <summary>
        /// kind only labels error messages.
        /// </summary>
        public string wcrxom() => Load(this.patternSource, "pattern");
        public string LoadExceptions() => Load(this.exceptionSource, "exceptions");

        private string Load(string source, string kind)
        {
            // A blank source yields empty text without touching disk or network.
            if (string.IsNullOrWhiteSpace(source))
                return string.Empty;

            string content;

            // Only absolute http or https URIs are downloaded; everything else, including relative
            // paths, goes to the local-file route.
            if (Uri.TryCreate(source, UriKind.Absolute, out Uri uri) &&
                (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
            {
                content = nuxcny(uri);
            }
            else
            {
                content = ReadLocalFile(source);
            }

            Validate(content, kind);
            return content;
        }

        private static string ReadLocalFile(string path)
        {
            // Relative paths resolve against the process's current directory.
            string fullPath = Path.GetFullPath(path);

            if (!File.Exists(fullPath))
                throw new FileNotFoundException("Hyphenation source file not found: " + fullPath);

            // The extension is lowercased first, so "hyph.TEX" is accepted.
            string extension = Path.GetExtension(fullPath).ToLowerInvariant();
            if (!AllowedExtensions.Contains(extension))
                throw new InvalidOperationException($"Invalid file extension '{extension}'. Allowed: {string.Join(", ", AllowedExtensions)}");

            FileInfo fileInfo = new FileInfo(fullPath);
            if (fileInfo.Length > MaxFileSize)
                throw new InvalidOperationException($"File size {fullPath} exceeds the maximum allowed limit of {MaxFileSize / (1024 * 1024)} MB.");

            return File.ReadAllText(fullPath, System.Text.Encoding.UTF8);
        }

        public static string nuxcny(Uri address)
        {
            // Checking before any client is built fails early; the connect callback repeats the
            // check for each connection.
            EnsureAllowedHost(address);

            // Every connection, including ones opened for redirects, resolves and checks the addresses
            // of the host it requests; without a proxy it connects only to those checked addresses.
            var handler = new System.Net.Http.SocketsHttpHandler
            {
                ConnectCallback = async (context, cancellationToken) =>
                {
                    var host = context.InitialRequestMessage.RequestUri.Host;
                    var addrs = await Dns.GetHostAddressesAsync(host).ConfigureAwait(false);
                    foreach (var ip in addrs)
                    {
                        if (IsRestricted(ip))
                            throw new UnauthorizedAccessException($"SSRF Protection: Host resolution failed security check. Target IP {ip} is restricted.");
                    }
                    // Through a proxy, the connection goes to the proxy.
                    if (host != context.DnsEndPoint.Host)
                        addrs = await Dns.GetHostAddressesAsync(context.DnsEndPoint.Host).ConfigureAwait(false);
                    var socket = new Socket(SocketType.Stream, ProtocolType.Tcp) { NoDelay = true };
                    try
                    {
                        // Given an address array, ConnectAsync tries the addresses in turn on the
                        // requested port.
                        await socket.ConnectAsync(addrs, context.DnsEndPoint.Port, cancellationToken).ConfigureAwait(false);
                        // The stream owns the socket, so disposing the stream closes the
                        // connection.
                        return new NetworkStream(socket, ownsSocket: true);
                    }
                    catch
                    {
                        // No stream took ownership yet, so the socket is disposed here before
                        // rethrowing.
                        socket.Dispose();
                        throw;
                    }
                }
            };
            // This HttpClient constructor disposes the handler along with the client when the
            // method ends.
            using var client = new System.Net.Http.HttpClient(handler);
            client.Timeout = TimeSpan.FromSeconds(15);
            // GetAsync buffers the whole body by default, so this cap applies during that call.
            client.MaxResponseContentBufferSize = MaxFileSize;
            client.DefaultRequestHeaders.Add("User-Agent", "IronPdf/Hyphenation-Downloader");

            try
            {
                // Blocks on the async calls. A timeout surfaces as a cancellation exception, which
                // the catch below does not wrap.
                var response = client.GetAsync(address).GetAwaiter().GetResult();
                response.EnsureSuccessStatusCode();

                // MediaType excludes parameters, so "text/plain; charset=utf-8" is checked as
                // "text/plain".
                var contentType = response.Content.Headers.ContentType?.MediaType;
                if (!IsAllowedContentType(contentType))
                    throw new InvalidOperationException($"Remote hyphenation file has an unsupported content-type: {contentType}. Supported: text/plain, application/octet-stream.");

                return response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
            }
            catch (System.Net.Http.HttpRequestException ex)
            {
                // Non-success status and other HttpRequestExceptions become
                // InvalidOperationException naming the URL, with the original kept as inner
                // exception.
                throw new InvalidOperationException($"Failed to download remote hyphenation file: {address}", ex);
            }
        }

        private void Validate(string content, string kind)
        {
            // Empty or whitespace content passes without checks.
            if (string.IsNullOrWhiteSpace(content)) return;

            // A single NUL character is enough to reject the content.
            if (content.Contains('\0'))
                throw new InvalidDataException($"Hyphenation {kind} file contains illegal null-byte characters (potential binary payload).");

            if (content.Count(static c => c == '\0') > 10)
                throw new InvalidDataException($"Hyphenation {kind} file appears to contain binary data instead of plain text.");

            // Matches case-insensitively anywhere in the text, so a file that merely mentions
            // "javascript:" is also rejected.
            if (System.Text.RegularExpressions.Regex.IsMatch(content, @"<html|<script|javascript:", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                throw new InvalidDataException($"{kind} source returned HTML or JavaScript. Suspected redirect/intrusion or incorrect URL.");
        }

        private static bool IsAllowedContentType(string mediaType)
        {
            string contentType = mediaType;
            if (string.IsNullOrWhiteSpace(contentType))
                return false;

            string[] allowedTypes = new[]
            {
                "text/plain",
                "application/octet-stream"
            };

            // Prefix match ignoring case: "application/octet-stream" passes, while "text/html" and
            // a null or blank type fail.
            return allowedTypes.Any(type => contentType.StartsWith(type, StringComparison.OrdinalIgnoreCase));
        }

        private static void EnsureAllowedHost(Uri address)
        {
            try
            {
                // An IP-literal host resolves to that address, so literals get the same check.
                var addrList = Dns.GetHostAddresses(address.Host);
                foreach (var ip in addrList)
                {
                    if (IsRestricted(ip))
                        throw new UnauthorizedAccessException($"SSRF Protection: Host resolution failed security check. Target IP {ip} is restricted.");
                }
            }
            catch (SocketException)
            {
                // Only resolution failures are converted; a restricted-address
                // UnauthorizedAccessException propagates unchanged.
                throw new InvalidOperationException($"Failed to resolve host {address.Host}");
            }
        }

        private static bool IsRestricted(IPAddress address)
        {
            // Loopback, private, link-local and 0.x IPv4 ranges are blocked, along with
            // unique-local, link-local and unspecified IPv6; IPv4-mapped IPv6 is checked as IPv4.
            if (address.IsIPv4MappedToIPv6) address = address.MapToIPv4();
            if (IPAddress.IsLoopback(address)) return true;

            byte[] bytes = address.GetAddressBytes();

            // IPv4 Checks
            if (address.AddressFamily == AddressFamily.InterNetwork)
            {
                if (bytes[0] == 10) return true;
                if (bytes[0] == 172 && bytes[1] >= 16 && bytes[1] <= 31) return true;
                if (bytes[0] == 192 && bytes[1] == 168) return true;
                if (bytes[0] == 169 && bytes[1] == 254) return true;
                if (bytes[0] == 0) return true;
            }

            // IPv6 Checks
            if (address.AddressFamily == AddressFamily.InterNetworkV6)
            {
                if (address.Equals(IPAddress.IPv6Any)) return true; // ::
                if ((bytes[0] & 0xfe) == 0xfc) return true; // fc00::/7
                if (bytes[0] == 0xfe && (bytes[1] & 0xc0) == 0x80) return true; // fe80::/10
            }

            return false;
        }
    }
}
