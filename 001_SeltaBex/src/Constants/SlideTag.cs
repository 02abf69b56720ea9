/*
 * Groups string constants into static classes: key names, slide type values, a role name with two
 * web addresses, tag values and template identifiers. Being const, each value is compiled into
 * every assembly that reads it, so changing a value means rebuilding those callers too.
 */
using System;

namespace SeltaBex.Constants
{
    /// <summary>
    /// Every value is its member name in upper case, except GamesAnswer, which holds ANSWER.
    /// </summary>
    public static class SlideTag
    {
        public const string SlideId               = "SLIDEID";
        public const string Delay                 = "DELAY";
        public const string GamesAnswer           = "ANSWER";
        public const string Hyperlink             = "HYPERLINK";
        public const string Transitions           = "TRANSITIONS";
        public const string Animations            = "ANIMATIONS";
        public const string VideoSupport          = "VIDEOSUPPORT";
        public const string AudioCount            = "AUDIOCOUNT";
        public const string VideoCount            = "VIDEOCOUNT";
        public const string VideoAudio            = "VIDEOAUDIO";
        public const string Type                  = "TYPE";
        public const string Text                  = "TEXT";
        public const string Advance               = "ADVANCE";
        public const string Json                  = "JSON";
        public const string Subtitles             = "SUBTITLES";
    }
    /// <summary>
    /// Values follow no single pattern: Q, TV, G, FB1, FB2, FBQ, QS and T spell out longer words,
    /// others repeat the member name, and Q_ and FBQ_ end in an asterisk. Nothing holds the text
    /// null, the same string as TagValues.Null, and it is distinct from a null reference.
    /// </summary>
    public static class SlideType
    {
        public const string Q                     = "Question";
        public const string QV                    = "QV";
        public const string Q_                    = "Q_*";
        public const string QS                    = "QScenario";
        public const string QSV                   = "QSV";
        public const string TV                    = "Video";
        public const string G                     = "Game";
        public const string FB1                   = "FBPoint";
        public const string FB2                   = "FBPoint2";
        public const string FBQ                   = "FBQuestion";
        public const string FBQ_                  = "FBQ_*";
        public const string FBQV                  = "FBQV";
        public const string T                     = "Point";
        public const string BK                    = "BK";
        public const string BKV                   = "BKV";
        public const string P                     = "P";
        public const string Nothing               = "null";
    }
    public static class StringConstants
    {
        public const string CreatorRole      = "download_alchemy_content";
        public const string AlchemySupportUrl = "https://www.coursevendor.example/support";
        public const string CreatorDownloadUrl = "https://updates.coursevendor.example/creator/download.html";
    }
    /// <summary>
    /// True and False use the capitalised form that bool.ToString produces, so they compare equal
    /// to it under case-sensitive comparison, unlike the lower-case Yes and No.
    /// </summary>
    public static class TagValues
    {
        public const string Yes                   = "yes";
        public const string No                    = "no";
        public const string BlankText             = "[space]";
        public const string Null                  = "null";
        public const string True                  = "True";
        public const string False                 = "False";
    }
    /// <summary>
    /// SIS and C01v2 hold the same string, so a value that matches one also matches the other; only
    /// Full and C02v2 hold distinct strings.
    /// </summary>
    public static class Tmplt
    {
        public const string Full = "C00v2";
        public const string SIS  = "C01v2";
        public const string C01v2 = "C01v2";
        public const string C02v2 = "C02v2";
    }
}
