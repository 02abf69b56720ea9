/*
 * Loads the pattern text and the exception text for a hyphenator from either a URL or a local
 * file, and checks both before returning them. Each source goes through LoadSource. LoadSource
 * picks DownloadText for absolute http/https URIs and ReadLocalFile for anything else, then runs
 * ValidateContent on the text. Downloads resolve the host and reject loopback and private
 * addresses, and each redirect is followed by hand so that its target is checked the same way.
 * Local files must exist, carry an allowed extension and fit under MaxFileSize. Downloads are
 * capped by the same size, a timeout and an allowed content type.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;

namespace IronPdf.Extensions
{
    internal class HyphenationSourceLoader : ampnbj
    {
        public HyphenationSourceLoader(string patternSource, string exceptionSource)
        {
            this.patternSource = patternSource;
            this.exceptionSource = exceptionSource;
        }

        /// <summary>
        /// Loads the pattern source; the label only appears in validation error messages.
        /// </summary>
        public string qbejqk()
        {
            return LoadSource(patternSource, ampncj.eoxorx(175505));
        }

        public string LoadExceptions()
        {
            return LoadSource(exceptionSource, ampncj.eoxorx(175529));
        }

        /// <summary>
        /// A null or blank source yields an empty string and skips validation. A relative path, or
        /// an absolute URI with any scheme other than http or https, is treated as a local file
        /// path.
        /// </summary>
        private string LoadSource(string source, string label)
        {
            if (string.IsNullOrWhiteSpace(source))
            {
                return string.Empty;
            }

            string content;
            if (Uri.TryCreate(source, UriKind.Absolute, out Uri uri) && (uri.Scheme == Uri.UriSchemeHttp ||
                                                                       uri.Scheme == Uri.UriSchemeHttps))
            {
                content = DownloadText(uri);
            }
            else
            {
                content = ReadLocalFile(source);
            }

            ValidateContent(content, label);
            return content;
        }

        private static string ReadLocalFile(string path)
        {
            // The path is made absolute first, so the existence, extension and size checks and the
            // error messages all refer to the same resolved file.
            string fullPath = Path.GetFullPath(path);
            if (!File.Exists(fullPath))
            {
                throw new FileNotFoundException(ampncj.eoxorx(175523) + fullPath);
            }

            // GetExtension keeps the leading dot and the value is lower-cased, so
            // AllowedExtensions entries compare case-insensitively.
            string text = Path.GetExtension(fullPath).ToLowerInvariant();
            if (!AllowedExtensions.Contains(text))
            {
                throw new InvalidOperationException(ampncj.eoxorx(175566) + text +
                                                    ampncj.eoxorx(175569) +
                                                    string.Join(ampncj.eoxorx(175606),
                                                         AllowedExtensions));
            }

            FileInfo fileInfo = new(fullPath);
            // MaxFileSize is 5 * 1024 * 1024 bytes, which is why the message reports 5.
            if (fileInfo.Length > MaxFileSize)
            {
                throw new InvalidOperationException(ampncj.eoxorx(175371) + fullPath + ampncj.eoxorx(175388) +
                                                    5L + ampncj.eoxorx(175413));
            }

            return File.ReadAllText(fullPath, Encoding.UTF8);
        }

        /// <summary>
        /// Checks the host before any request is made. Redirects are followed up to the handler's
        /// MaxAutomaticRedirections count. The final response must be a 2xx with an allowed content
        /// type.
        /// </summary>
        public static string DownloadText(Uri uri)
        {
            EnsurePublicHost(uri);
            // Redirects are followed below, so that every address a redirect leads to is checked too.
            using HttpClientHandler handler = new() { AllowAutoRedirect = false };
            using HttpClient httpClient = new(handler);
            httpClient.Timeout = TimeSpan.FromSeconds(30.0);
            // Limits how much of a response body the client will buffer to the same cap as local
            // files.
            httpClient.MaxResponseContentBufferSize = MaxFileSize;
            httpClient.DefaultRequestHeaders.Add(ampncj.eoxorx(175433), ampncj.eoxorx(175426));
            try
            {
                HttpResponseMessage httpResponseMessage = httpClient.GetAsync(uri).GetAwaiter().GetResult();
                // Follows only 3xx responses that carry a Location header. When the count limit is
                // reached, the last response is kept as is.
                for (int redirects = 0; redirects < handler.MaxAutomaticRedirections && (int)httpResponseMessage.StatusCode >= 300 &&
                                        (int)httpResponseMessage.StatusCode < 400 && httpResponseMessage.Headers.Location != null; redirects++)
                {
                    // Location may be relative, so it is resolved against the address that
                    // returned it.
                    Uri target = new(uri, httpResponseMessage.Headers.Location);
                    // A redirect to a scheme other than http or https stops the loop. The 3xx
                    // response then fails EnsureSuccessStatusCode below.
                    if (target.Scheme != Uri.UriSchemeHttp && target.Scheme != Uri.UriSchemeHttps)
                    {
                        break;
                    }

                    EnsurePublicHost(target);
                    // Each intermediate response is disposed before being replaced, and uri tracks
                    // the latest address so that error messages name it.
                    httpResponseMessage.Dispose();
                    uri = target;
                    httpResponseMessage = httpClient.GetAsync(uri).GetAwaiter().GetResult();
                }

                // Any non-2xx status, including a 3xx left over from the loop, throws
                // HttpRequestException, which the catch below wraps.
                httpResponseMessage.EnsureSuccessStatusCode();
                string mediaType = httpResponseMessage.Content.Headers.ContentType?.MediaType;
                if (!IsAllowedContentType(mediaType))
                {
                    throw new InvalidOperationException(ampncj.eoxorx(175457) + mediaType +
                                                        ampncj
                                                              .eoxorx(175478));
                }

                return httpResponseMessage.Content.ReadAsStringAsync().GetAwaiter().GetResult();
            }
            catch (HttpRequestException inner)
            {
                // Only HttpRequestException is wrapped here. The UnauthorizedAccessException and
                // InvalidOperationException thrown inside the try propagate unchanged.
                throw new InvalidOperationException(ampncj.eoxorx(175255) + uri, inner);
            }
        }

        /// <summary>
        /// Empty content passes without checks. Otherwise content is rejected if it contains a NUL
        /// character, has a line over 10000 characters, or matches the rejection pattern.
        /// </summary>
        private void ValidateContent(string content, string label)
        {
            if (string.IsNullOrWhiteSpace(content))
            {
                return;
            }

            if (content.Contains('\0'))
            {
                throw new InvalidDataException(ampncj.eoxorx(175300) + label +
                                               ampncj.eoxorx(175314));
            }

            // Lines are split on '\n' alone, so a trailing '\r' counts toward the 10000-character
            // limit.
            if (content.Split('\n').Any((string line) => line.Length > 10000))
            {
                throw new InvalidDataException(ampncj.eoxorx(175300) + label +
                                               ampncj.eoxorx(175110));
            }

            if (Regex.IsMatch(content, ampncj.eoxorx(175156),
                              RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.CultureInvariant))
            {
                throw new InvalidDataException(label + ampncj.eoxorx(175198));
            }
        }

        /// <summary>
        /// Matches by case-insensitive prefix against two allowed types, so parameters or subtypes
        /// after the prefix still pass. A missing or blank Content-Type is rejected.
        /// </summary>
        private static bool IsAllowedContentType(string mediaType)
        {
            string contentType = mediaType;
            if (string.IsNullOrWhiteSpace(contentType))
            {
                return false;
            }

            string[] array = new[]
                             {
                                 ampncj.eoxorx(175007), ampncj.eoxorx(174978)
                             };
            return array.Any((string type)
                                 => contentType.StartsWith(type,
                                      StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Every address the host resolves to must pass IsPrivateAddress; a single private address
        /// rejects the whole host. A resolution failure surfaces as InvalidOperationException
        /// naming the host.
        /// </summary>
        private static void EnsurePublicHost(Uri uri)
        {
            try
            {
                IPAddress[] hostAddresses = Dns.GetHostAddresses(uri.Host);
                foreach (IPAddress address in hostAddresses)
                {
                    if (IsPrivateAddress(address))
                    {
                        throw new UnauthorizedAccessException(ampncj.eoxorx(175014) + address);
                    }
                }
            }
            catch (SocketException)
            {
                throw new InvalidOperationException(ampncj.eoxorx(175073) + uri.Host);
            }
        }

        private static bool IsPrivateAddress(IPAddress address)
        {
            if (address.IsIPv4MappedToIPv6)
            {
                address = address.MapToIPv4();
            }

            if (IPAddress.IsLoopback(address))
            {
                return true;
            }

            byte[] addressBytes = address.GetAddressBytes();
            // IPv4 checks cover 10/8, 172.16-172.31, 192.168/16, 169.254/16 and any address whose
            // first octet is 100.
            if (address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
            {
                if (addressBytes[0] == 10)
                {
                    return true;
                }

                if (addressBytes[0] == 172 && addressBytes[1] >= 16 && addressBytes[1] <= 31)
                {
                    return true;
                }

                if (addressBytes[0] == 192 && addressBytes[1] == 168)
                {
                    return true;
                }

                if (addressBytes[0] == 169 && addressBytes[1] == 254)
                {
                    return true;
                }

                if (addressBytes[0] == 100)
                {
                    return true;
                }
            }

            if (address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6)
            {
                // Masking the low bit of the first byte covers fc00::/7; for example 0xFD & 0xFE =
                // 0xFC = 252.
                if ((addressBytes[0] & 0xFE) == 252)
                {
                    return true;
                }

                // 0xFE followed by a second byte whose top two bits are 10 covers fe80::/10.
                if (addressBytes[0] == 254 && (addressBytes[1] & 0xC0) == 128)
                {
                    return true;
                }
            }

            return false;
        }

        static HyphenationSourceLoader()
        {
            AllowedExtensions = new[]
                     {
                         ampncj.eoxorx(174856), ampncj.eoxorx(174863)
                     };
        }

        /// <summary>
        /// 5 MiB; applies to local file size and to buffered download size.
        /// </summary>
        private const long MaxFileSize = 5242880L;

        private readonly string patternSource;

        private readonly string exceptionSource;

        private static readonly string[] AllowedExtensions;
    }
}
