/*
 * Uppercase key strings for presentation-level data: course details, locale and template indexes,
 * game and question counts, and a JSON entry.
 */
namespace SeltaBex.Constants
{
	public static class PresTag
	{
		public const string CourseInfo = "COURSEINFO";
		/// <summary>
		/// The member name differs from its value; only the value SLIDEINFO is what gets stored or
		/// looked up.
		/// </summary>
		public const string SlideSettings = "SLIDEINFO";
		/// <summary>
		/// Advance and Json share their strings with QTag.Advance and QTag.Json.
		/// </summary>
		public const string Advance = "ADVANCE";
		public const string CourseTitle = "COURSETITLE";
		public const string CourseAudience = "COURSEAUDIENCE";
		public const string CourseDescription = "COURSEDESCRIPTION";
		public const string CourseComps = "COURSECOMPETENCIES";
		public const string LocaleIndex = "LOCALEINDEX";
		public const string CourseStyle = "COURSESTYLE";
		public const string CourseCode = "COURSECODE";
		public const string Locale = "LOCALE";
		public const string TmpltIndex = "TEMPLATEINDEX";
		public const string GCount = "GAMES";
		public const string QCount = "QUESTIONS";
		public const string Json = "JSON";
	}
}
