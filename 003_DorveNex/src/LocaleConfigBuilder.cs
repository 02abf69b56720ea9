using System.Collections.Generic;
using System.IO;

namespace DorveNex
{
    /// <summary>
    /// Converts data provided by .cfg file to CourseConfigSerializer.   
    /// <br></br><br></br>
    /// Courses made before DorveNex 0.2.XXX will need to go through a deserialize process
    /// to make sure the data fits the new format correctly.
    /// </summary>
    public class LocaleConfigBuilder
    {
        /// <summary>
        /// The path is module/locale/{locale}/xml/config.xml. It is separate from the course-level
        /// xml/config.xml.
        /// </summary>
        public string LocaleConfigXmlPath { get; private set;}
        private readonly LocaleConfig _configXml;
        private readonly string _locale;
        private readonly int _duration;

        /// <summary>
        /// Instantiates Locale and provides file paths.
        /// <br></br><br></br>
        /// courseCode is 'C##'
        /// <br></br><br></br>
        /// locale is a locale designation, such as 'en-US'
        /// <br></br><br></br>
        /// modulePath should be the default directory in which all
        /// locale files are sent. These will get moved to their
        /// follow-up locations.
        /// </summary>
        /// <param name="courseCode"></param>
        /// <param name="name"></param>
        /// <param name="audience"></param>
        /// <param name="description"></param>
        /// <param name="modulePath"></param>
        /// <param name="locale"></param>
        /// <param name="duration"></param>
        /// <param name="comps"></param>
        public LocaleConfigBuilder(string courseCode, string name, string audience, string description,
            string modulePath, string locale, int duration, List<string> comps = null)
        {
            _locale = locale;
            _duration = duration;
            // The date is taken when the builder is created, not when the file is written.
            var date = System.DateTime.Now;

            // Build first Config.xml
            _configXml = new LocaleConfig()
            {
                name = name,
                date = date.ToString("yyyy-MM-dd HH:mm:ss {K}"),
                audience = audience,
                description = description,
            };
            // A null comps list leaves the competencies empty and does not throw.
            if (comps != null)
                foreach (string comp in comps)
                    _configXml.competencies.Add(comp);

            LocaleConfigXmlPath = Path.Combine(modulePath, "locale", locale, "xml", "config.xml");
        }

        public void Write()
        {
            // The duration is cast to uint when written, so a negative int wraps around to a very
            // large value.
            _configXml.duration = (uint)_duration;
            _configXml.Write(LocaleConfigXmlPath);
        }
    }
}
