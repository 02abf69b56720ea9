/*
 * Holds the course locale and creator flag read from a course config file.
 */
namespace Alchemy.CoursePreviewer
{
    public class ConfigValues
    {
        public string Locale { get; set; }
        public bool IsCreator { get; set; }
    }
}
