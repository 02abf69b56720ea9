/*
 * Keeps a source address together with optional title, date and time texts and two page flags, and
 * joins them into one pipe-separated string. That string is cached until any setter changes a
 * part. Parse reads a comma-separated list instead, where the first item is the source and each
 * later item must be a name=value pair. Every setter clears the cache, so Value and ToString
 * always reflect the latest assignments.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    ///     Holds a source address with its header, date and time texts and page flags,
    ///     and converts them to and from a single settings string
    /// </summary>
    internal sealed class UrlSettings
    {
        private string source;
        private string date;
        private string title;
        private string time;

        /// <summary>
        /// Null means Value must be rebuilt; each property setter resets it to null.
        /// </summary>
        private string cachedValue;
        private bool fitToPage;
        private bool landscape;

        public string Source
        {
            get => source;
            set
            {
                source = value;
                cachedValue = null;
            }
        }

        public string Date
        {
            get => date;
            set
            {
                date = value;
                cachedValue = null;
            }
        }

        public string Title
        {
            get => title;
            set
            {
                title = value;
                cachedValue = null;
            }
        }

        public string Time
        {
            get => time;
            set
            {
                time = value;
                cachedValue = null;
            }
        }

        /// <summary>
        /// Write-only; the flag is read back only through the text that Value builds.
        /// </summary>
        public bool FitToPage
        {
            set
            {
                fitToPage = value;
                cachedValue = null;
            }
        }

        public bool Landscape
        {
            set
            {
                landscape = value;
                cachedValue = null;
            }
        }

        public string Value
        {
            get
            {
                if (cachedValue != null) return cachedValue;
                var sb = new StringBuilder();
                sb.Append(source);
                // An empty or null title is left out entirely, while date and time below are
                // written whenever they are non-null.
                var headersPresent = !string.IsNullOrEmpty(title);
                if (headersPresent)
                {
                    sb.Append("|");
                    sb.Append(title);
                    sb.Append("");
                }

                // A non-null but empty date becomes the {date} placeholder, preceded by two
                // separators; for example, source a.html, title T and date "" give
                // a.html|T||{date}.
                if (date != null)
                {
                    sb.Append("|");
                    sb.Append("|");
                    sb.Append(date.Length == 0 ? "{date}" : date);
                }

                if (time != null)
                {
                    sb.Append("|");
                    sb.Append("|");
                    sb.Append(time.Length == 0 ? "{time}" : time);
                }

                // Flags are appended last and in this fixed order, so both set gives
                // ...|fit-to-page|landscape.
                if (fitToPage) sb.Append("|fit-to-page");
                if (landscape) sb.Append("|landscape");
                // Assigning and returning in one step lets the next read reuse the string until a
                // setter clears it.
                return cachedValue = sb.ToString();
            }
        }

        public static UrlSettings Parse(string text)
        {
            if (text == null) throw new ArgumentNullException("url");
            if (text.Length == 0) throw new ArgumentException("The settings string is empty.");

            var result = new UrlSettings();
            // Items are split on commas and each is trimmed as a whole, so in "k = v" the name is
            // "k " and the value " v".
            var urlParts = text.Split(',');
            for (var fromLeft = 0; fromLeft < urlParts.Length; fromLeft++)
            {
                var currentSetting = urlParts[fromLeft].Trim();
                if (fromLeft == 0)
                    result.Source = currentSetting;
                else
                {
                    var indicator = currentSetting.Split('=');
                    // Exactly one '=' is required: "a=b=c" splits into three pieces and throws, as
                    // does an item with no '='.
                    if (indicator.Length != 2) throw new ArgumentException("A setting is not a name and value pair.");
                    var name = indicator[0].ToLowerInvariant();
                    if (name == "")
                    {
                        result.Title = indicator[1];
                    }
                    else if (name == "" || name == "")
                    {
                        result.Date = indicator[1];
                    }
                    else if (name == "")
                    {
                        result.Time = indicator[1];
                    }
                    else if (name == "")
                    {
                        var fitValue = indicator[1];
                        // Any value other than the word itself, ignoring case, sets the flag to
                        // false, and a later item for the same flag overrides an earlier one.
                        result.FitToPage = "fit-to-page".Equals(fitValue, StringComparison.OrdinalIgnoreCase);
                    }
                    else if (name == "")
                    {
                        var value = indicator[1];
                        result.Landscape = "landscape".Equals(value, StringComparison.OrdinalIgnoreCase);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Used by Parse, which fills every part through the setters.
        /// </summary>
        internal UrlSettings()
        {
        }

        public UrlSettings(string url)
        {
            if (url == null) throw new ArgumentNullException("source");
            source = url;
        }

        /// <summary>
        /// Only the source is checked for null; a null title is allowed and is simply omitted from
        /// Value.
        /// </summary>
        public UrlSettings(string header, string titleText)
        {
            if (header == null) throw new ArgumentNullException("header");
            source = header;
            title = titleText;
        }

        /// <summary>
        /// Returns the cached text, so repeated calls without changes build it only once.
        /// </summary>
        public override string ToString()
        {
            return Value;
        }
    }
}
