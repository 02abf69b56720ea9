using System.Collections.Generic;
using Alchemy.RestApi.Interfaces;

namespace Alchemy.RestApi.Models
{
    public class JSONErrorResponse : IErrorResponse
    {
        public string code { get; set; }
        public string message { get; set; }

        public JSONErrorResponse()
        {
        }

        /// <summary>
        /// Copies code and message from any IErrorResponse; a null error throws.
        /// </summary>
        public JSONErrorResponse(IErrorResponse error)
        {
            code = error.code;
            message = error.message;
        }
    }

    public class AuthenticationToken : IAuthenticationToken
    {
        public string token { get; set; }
    }

    public enum LongLifeTokenType
    {
        mediasite
    }

    public class LongLifeToken : ILongLifeToken
    {
        public string id { get; set; }
        /// <summary>
        /// Kept as text; nothing here parses the date.
        /// </summary>
        public string expiration_date { get; set; }
    }

    public class User : IUser
    {
        public string username { get; set; }
        public string email { get; set; }
        /// <summary>
        /// Null, not empty, until it is set.
        /// </summary>
        public List<string> roles { get; set; }
    }

    /// <summary>What a user may do, by area: courses holds names such as UserCapabilities.download_alchemy_content.</summary>
    public class Powers
    {
        public List<string> courses { get; set; }
    }

    public class Capabilities : ICapabilities
    {
        public Powers powers { get; set; }
    }

    /// <summary>The course package file: size in bytes as sent, hash the MD5 of the file in hex.</summary>
    public class CourseMedia
    {
        public string name { get; set; }
        public string url { get; set; }
        public string hash { get; set; }
        /// <summary>
        /// Nullable, so it is null when no size was set, which is distinct from a size of 0.
        /// </summary>
        public double? size { get; set; }
    }

    public class Course : ICourse
    {
        public string code { get; set; }
        public string name { get; set; }
        public string version { get; set; }
        public CourseMedia media { get; set; }
    }

    public class Tunable : ITunable
    {
        public string name { get; set; }
        /// <summary>
        /// Typed object, so any value shape fits; callers must check its type before use.
        /// </summary>
        public object value { get; set; }
    }

    public class Locale : ILocale
    {
        public string locale { get; set; }
    }

    public class AvailableLocales : IAvailableLocales
    {
        public List<Locale> locales { get; set; }
    }

    /// <summary>A translation request: the strings in text go from one locale to another.</summary>
    public class TranslateText
    {
        public string from { get; set; }
        public string to { get; set; }
        public List<string> text { get; set; }
    }

    public class TranslatedText : ITranslatedText
    {
        public List<string> translated_text { get; set; }
    }
}
