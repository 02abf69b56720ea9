using System;

namespace SeltaBex.Helpers
{
    public static class ClientUrlHelper
    {
        /// <summary>
        /// Turns what the user typed as the manager address into the base URL the REST client and
        /// the sign-in page are built on: surrounding blanks, query and fragment go, https is taken
        /// when no scheme is given, and the path ends with '/' so relative paths join below it.
        /// "acme.example.com" gives "https://acme.example.com/".
        /// </summary>
        public static string ScrubUrl(string url)
        {
            url = (url ?? string.Empty).Trim();
            if (url.Length == 0)
                return url;
            if (!url.Contains("://"))
                url = "https://" + url;
            if (!Uri.TryCreate(url, UriKind.Absolute, out var uri))
                return url;
            var path = uri.AbsolutePath.EndsWith("/") ? uri.AbsolutePath : uri.AbsolutePath + "/";
            return uri.GetLeftPart(UriPartial.Authority) + path;
        }
    }
}
