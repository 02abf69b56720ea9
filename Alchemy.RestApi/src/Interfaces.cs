using System.Collections.Generic;
using Alchemy.RestApi.Models;

namespace Alchemy.RestApi.Interfaces
{
    /// <summary>The error body the course server sends with a failed call, e.g. {"code":"AUT_03","message":"Token invalid"}.</summary>
    public interface IErrorResponse
    {
        string code { get; }
        string message { get; }
    }

    /// <summary>A session or long-life token; it goes with each call as "Authorization: Bearer token".</summary>
    public interface IAuthenticationToken
    {
        string token { get; }
    }

    public interface ILongLifeToken
    {
        string id { get; }
        string expiration_date { get; }
    }

    public interface IUser
    {
        string username { get; }
        string email { get; }
        List<string> roles { get; }
    }

    public interface ICapabilities
    {
        Powers powers { get; }
    }

    /// <summary>A course package the user may edit; media points at the package download.</summary>
    public interface ICourse
    {
        string code { get; }
        string name { get; }
        string version { get; }
        CourseMedia media { get; }
    }

    public interface ITunable
    {
        string name { get; }
        /// <summary>Any JSON value, read as Newtonsoft's JToken (a JArray for a list).</summary>
        object value { get; }
    }

    public interface ILocale
    {
        string locale { get; }
    }

    public interface IAvailableLocales
    {
        List<Locale> locales { get; }
    }

    public interface ITranslatedText
    {
        List<string> translated_text { get; }
    }

    /// <summary>The names of the powers the server grants in a user's capabilities.</summary>
    public static class UserCapabilities
    {
        public const string download_alchemy_content = "download_alchemy_content";
    }
}
